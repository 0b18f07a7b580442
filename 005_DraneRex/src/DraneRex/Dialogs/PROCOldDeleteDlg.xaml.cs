/*
 * A confirmation page for deleting job records. It binds to a PROCOldDeleteDlgModel that offers
 * three deletion scopes as radio options. The handler receives the selected option index from OK
 * or a hardware Enter, and -1 from Cancel or the back button. ReturnResult delivers only the first
 * of these results.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DraneRex.Dialogs;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PROCOldDeleteDlg : ContentPage
{
    private PROCOldDeleteDlgModel _model;
    private EventHandler<int> _onSelectHandler;

    public PROCOldDeleteDlg(MainModel model, Callemex_Job current, IEnumerable<Callemex_Job> allRows, EventHandler<int> onSelectHandler)
    {
        _onSelectHandler = onSelectHandler;
        InitializeComponent();
        _model = new PROCOldDeleteDlgModel(model,current, allRows);
        // The radio options and SelectedIndex in the XAML bind to this model.
        this.BindingContext = _model;
    }

    private void OnOK(object sender, EventArgs e) => ReturnResult(_model.SelectedIndex); 
   
    private void OnCancel(object sender, EventArgs e) => ReturnResult(-1);    

    private void ReturnResult(int result)
    {
        // The handler is cleared after its first call, so a later tap, Enter or back press reports
        // nothing more.
        if (_onSelectHandler != null)
        {
            _onSelectHandler(null, result);
            _onSelectHandler = null;
        }
    }

    #region События окна
    protected override bool OnBackButtonPressed()
    {
        ReturnResult(-1);
        // Back counts as cancel, and returning true suppresses the default navigation.
        return true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if(MainActivity.Instance.IsHardwareKeys)
            btYes.Focus();

        // The Enter handler is attached only while the page is visible and is detached in
        // OnDisappearing.
        MainActivity.Instance._KeyDownHandler += OnKeyDown;
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        MainActivity.Instance._KeyDownHandler -= OnKeyDown;
    }
    public void OnKeyDown(object sender, Keycode keyCode)
    {
        if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            ReturnResult(_model.SelectedIndex);
    }
    #endregion
}
