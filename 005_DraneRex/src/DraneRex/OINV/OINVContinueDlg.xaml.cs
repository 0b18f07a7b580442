/*
 * Lets the user continue an inventory already started, or start, change or delete one, showing one
 * of two panels by whether the model reports it started. Confirming opens a single modal
 * processing page, held in _procDlg until CloseProcDlg pops it. Results go to the handler given to
 * the constructor: Cancel on back or Exit, Retry on change, Abort after a confirmed delete.
 */
using System;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OINV;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class OINVContinueDlg : ContentPage
{
    private OINVContinueModel         _model;
    private EventHandler<DialogResult> _onExitHandler;
    private OINVProcDlg?              _procDlg;
    private OINVModel                 OINVModel => (_model.PROCModel as OINVModel)!;

    public OINVContinueDlg(OINVModel model, EventHandler<DialogResult> onExitHandler)
    {
        _onExitHandler = onExitHandler;
        InitializeComponent();
        _model            = new OINVContinueModel(model);
        BindingContext    = _model;
        BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
        ciBase.AddListValue(_model.BasesList);

        // Runs after the model exists, since both panels' visibility reads _model.IsStarted.
        ShowHide();
    }

    
    private void ShowHide()
    {
        ContinueStack.IsVisible    = _model.IsStarted;
        ChangeStartStack.IsVisible = !_model.IsStarted;
    }

    private void OnOK(object? sender, EventArgs e)
    {
        OnOK();
    }
    
    private void OnOK()
    {
        // A second press, by button or Enter key, opens nothing while a processing page is open.
        if (_procDlg == null)
        {
            _procDlg = new OINVProcDlg(this, OINVModel);
            Navigation.PushModalAsync(_procDlg);
        }
    }
    
    public void CloseProcDlg()
    {
       if (_procDlg != null)
       {
           Navigation.PopModalAsync();
           // Cleared so the next confirm can push a fresh processing page.
           _procDlg = null;
       }
    }

    public void Exit()
    {
        _onExitHandler.Invoke(null, DialogResult.Cancel);
    }

    public void Refresh()
    {
        _model.Refresh();
    }

    protected override bool OnBackButtonPressed()
    {
        _onExitHandler.Invoke(null, DialogResult.Cancel);
        // Returning true suppresses the default back navigation, leaving it to the exit handler.
        return true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (MainActivity.Instance!.IsHardwareKeys)
        {
            btSelect.Focus();
        }
        
        // Paired with the removal in OnDisappearing, so Enter only confirms while this page is
        // showing.
        MainActivity.Instance!._KeyDownHandler += OnKeyDown;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        MainActivity.Instance!._KeyDownHandler -= OnKeyDown;
    }

    public void OnKeyDown(object? sender, Keycode keyCode)
    {
        if (keyCode == Keycode.Enter && MainActivity.Instance!.IsHardwareKeys)
        {
            OnOK();
        }
    }

    private void OnChange(object? sender, EventArgs e)
    {
        _onExitHandler.Invoke(null, DialogResult.Retry);
    }

    private void OnStart(object? sender, EventArgs e)
    {
        // Remains are loaded first; on failure a message is shown and nothing starts.
        OINVModel.GetRemainsSRV((sndr1, ev1) => 
            {
                if (!ev1)
                {
                    MessageBox.Show("Ошибка чтения остатков.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                
                // After success, the start time is recorded, the model refreshed, visibility
                // reevaluated and processing opened.
                OINVModel.ProcData.StartTime = OINVModel.StartProcDB();
                Refresh();
                ShowHide();
                OnOK();
            });
    }

    private void OnDelete(object? sender, EventArgs e)
    {
        MessageBox.Show("Предыдущие данные инвентаризации будут удалены. Продолжать?", "Внимание!",
           MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) => { if (ev1 == DialogResult.Yes) _onExitHandler.Invoke(null, DialogResult.Abort);});
    }
}
