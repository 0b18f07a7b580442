/*
 * A page for choosing a network printer. It fills the combo box from the printer model's list and
 * preselects the user's stored printer, or else the printer the model marks as default. Saving on
 * OK calls the exit handler with true, while leaving by back or the back button calls it with
 * false. Refresh asks the model to fetch printers from the server and refills the list in its
 * callback. While the page is visible, a hardware Enter key acts like OK.
 */
using System;
using System.Linq;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DraneRex.Dialogs;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PROCNetPrinterDlg : ContentPage
{
    private EventHandler<bool> _onExitHandler;
    private PROCPrinterModel _printerModel;

    public PROCNetPrinterDlg(PROCPrinterModel printerModel, EventHandler<bool> onExitHandler)
    {
        _onExitHandler = onExitHandler;
        _printerModel = printerModel;
        InitializeComponent();
        // Runs after InitializeComponent because it writes to cbPrinters, which exists only once
        // the XAML is loaded.
        FillPintersCB();
    }

    private void FillPintersCB()
    {
        var printers = _printerModel.GetNetPrintersBD();
        var printerNames = new string[printers.Count];
        var currentPrinter = string.Empty;
        var storedPrinter = UserSettings.PCTR.GetDefaultNetPrinter();

        for (int i = 0; i < printers.Count; i++)
        {
            printerNames[i] = printers[i].Printer;
            // If several printers are flagged IsDefault, the loop overwrites each time, so the
            // last one wins.
            if(printers[i].IsDefault)
                currentPrinter = printers[i].Printer;
        }

        cbPrinters.SetVariants(printerNames, "Выбор сетевого принтера");

        // The stored name is used only if it exactly matches a listed printer. For example, with
        // stored "P2", list {P1, P2} and default P1, the box shows P2. With stored "P9", it falls
        // back to P1. If neither applies, the text is left unchanged.
        if(!string.IsNullOrEmpty(printerNames.SingleOrDefault(x => x == storedPrinter)))
            cbPrinters.Text = storedPrinter;
        else if (!string.IsNullOrEmpty(currentPrinter))
            cbPrinters.Text = currentPrinter;
    }

    private void OnBack(object sender, EventArgs e) =>  _onExitHandler(null, false);

    protected override bool OnBackButtonPressed()
    {
        _onExitHandler(null, false);
        // Returning true stops the platform's own back navigation, so closing is left to the exit
        // handler.
        return true;
    }

    /// <summary>
    /// The list is refilled only in the callback, after the server fetch completes.
    /// </summary>
    private void OnRefresh(object sender, EventArgs e) => _printerModel.GetNetPrintersSRV((sndr, ev) => FillPintersCB());
  
    private void OnOk(object sender, EventArgs e) => OnOk();

    private void OnOk()
    {
        // An empty choice keeps the dialog open and saves nothing.
        if(string.IsNullOrEmpty(cbPrinters.Text)){
            MessageBox.Show("Выберите принтер", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        UserSettings.PCTR.SetDefaultNetPrinter(cbPrinters.Text);
        _onExitHandler(null, true);
    }

    #region События окна
    protected override void OnAppearing()
    {
        base.OnAppearing();

        if(MainActivity.Instance.IsHardwareKeys)
            btOk.Focus();

        // Subscribing here and unsubscribing in OnDisappearing keeps Enter handling limited to the
        // time the page is shown.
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
            OnOk();
    }
    #endregion
}
