/*
 * Xamarin.Forms page that asks the user how to proceed with an order and reports the choice as one
 * of the JOB_ codes through the exit handler given to the constructor. OK and Start both open
 * ORDZProcDlg modally, and Start first calls StartProcDB on the order model. The _procDlg field
 * prevents a second push until CloseProcDlg pops the page and clears it. While the page is
 * visible, the hardware Enter key acts as OK.
 */
using System;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORDZ;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ORDZContinueDlg : ContentPage
{
    /// <summary>
    /// Codes sent as the int argument of the exit handler: Exit and Back send JOB_CLOSE, and
    /// OnChange sends JOB_CHANGE.
    /// </summary>
    public const int JOB_CLOSE = -1;
    public const int JOB_CONTINUE = 0;
    public const int JOB_CHANGE = 1;
    public const int JOB_START = 2;

    private ORDZContinueModel _model;
    private EventHandler<int> _onExitHandler;
    private ORDZProcDlg _procDlg;
    
    public ORDZContinueDlg(ORDZModel model, bool isNew,
        EventHandler<int> onExitHandler)
    {
        _onExitHandler = onExitHandler;

        InitializeComponent();

        _model = new ORDZContinueModel(model, isNew);
        Content.BindingContext = _model;

        // For an existing order the header text set in XAML is replaced with a prompt to start
        // working on it.
        if (isNew == false)
        {
            HeaderText.Text = "Приступить к заказу ?";
        }

        ciBase.AddListValue(_model.BasesList);

        _procDlg = null;

        BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
    }

    private void OnOK(object sender, EventArgs e)
    {
        OnOK();
    }

    private void OnOK()
    {
        // Guard against pushing the processing page twice, for example when OK is tapped and Enter
        // is pressed.
        if (_procDlg == null)
        {
            _procDlg = new ORDZProcDlg(this, _model.ORDZModel);
            Navigation.PushModalAsync(_procDlg);
        }
    }

    /// <summary>
    /// Pops the modal page and clears the guard so OK or Start can open it again. Does nothing when
    /// no processing page is open.
    /// </summary>
    public void CloseProcDlg()
    {
        if (_procDlg != null)
        {
            Navigation.PopModalAsync();
            _procDlg = null;
        }
    }

    public void Exit()
    {
        _onExitHandler(null, JOB_CLOSE);
    }

    public void Refresh()
    {
        _model.Refresh();
    }

    /// <summary>
    /// Returning true stops the default back navigation, so leaving the page is left to the exit
    /// handler.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        _onExitHandler(null, JOB_CLOSE);
        return true;
    }

    private void OnChange(object sender, EventArgs e)
    {
        // When the order has started, changing it deletes the old data, but only after the user
        // answers Yes. Answering No sends nothing to the handler.
        if (_model.IsStarted == true)
        {
            MessageBox.Show("Заказ начат! При изменение данных текущий заказ будет удален! Начать новый заказ?",
                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (object sndr1, DialogResult ev1) =>
                    {
                        if (ev1 == DialogResult.Yes)
                        {
                            _model.ORDZModel.DeleteOldORDZData();
                            _onExitHandler(null, JOB_CHANGE);
                        }
                    });
        }
        else
        {
            _onExitHandler(null, JOB_CHANGE);
        }
    }

    private void OnStart(object sender, EventArgs e)
    {
        if (_procDlg == null)
        {
            // Unlike OnOK, this prepares the processing database before the processing page is
            // created.
            _model.ORDZModel.StartProcDB();

            _procDlg = new ORDZProcDlg(this, _model.ORDZModel);
            Navigation.PushModalAsync(_procDlg);
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (MainActivity.Instance.IsHardwareKeys)
        {
            btOK.Focus();
        }
        // Subscribed here and removed in OnDisappearing, so key presses reach this page only while
        // it is shown.
        MainActivity.Instance._KeyDownHandler += OnKeyDown;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        MainActivity.Instance._KeyDownHandler -= OnKeyDown;
    }

    public void OnKeyDown(object sender, Keycode keyCode)
    {
        if (keyCode == Keycode.Enter &&
             MainActivity.Instance.IsHardwareKeys)
        {
            OnOK();
        }
    }
}
