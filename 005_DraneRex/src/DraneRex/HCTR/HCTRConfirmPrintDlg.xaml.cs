/*
 * Modal page that asks how many copies to print and returns the count through a callback. The
 * constructor stores the model and callback, sets the count field to 1 and fills the printer
 * label. OK (button or hardware Enter) validates the count and passes it to the callback. Cancel
 * and back pass 0. The callback is cleared after its first call, so it fires at most once. The
 * printer button opens a nested printer dialog, and closing it refreshes the label.
 */
using System;

using Android.Views;

using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRConfirmPrintDlg : ContentPage
    {
        /// <summary>
        /// Set to null after its first call, so later OK, cancel or back presses do nothing.
        /// </summary>
        private EventHandler<int> _onSelectHandler;
        /// <summary>
        /// Non-null while the printer dialog is open, which stops repeated taps from pushing it
        /// twice.
        /// </summary>
        private PROCPintDlg _printDlg;

        private HCTRModel _model;

        public HCTRConfirmPrintDlg(HCTRModel model, EventHandler<int> onSelectHandler)
        {
            _model = model;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            QuantityEB.Text = "1";
            // Must run after InitializeComponent, since it writes to PrinterLB.
            SetPrinterData();
        }

        private void SetPrinterData()
        {
            bool isPrintOnLabelPrinter = UserSettings.PCTR.GetIsPrintOnLabelPrinter();
            string defaultLabelPrinter = UserSettings.PCTR.GetDefaultLabelPrinter();
            string printerName         = _model.MainModel.GetPricePrinter();

            string text = "Принтер: ";
            // The label printer is shown only when the setting is on and a name exists. If the
            // flag is on but the name is empty, the label reads "no data" even when a network
            // printer is set.
            if (isPrintOnLabelPrinter && !string.IsNullOrEmpty(defaultLabelPrinter))
            {
                text += "мобильный (" + defaultLabelPrinter + ")";
            }
            else if (!isPrintOnLabelPrinter && !string.IsNullOrEmpty(printerName))
            {
                text += "сетевой (" + printerName + ")";
            }
            else
            {
                text += "нет данных (не настроен)";
            }

            PrinterLB.Text = text;
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            QuantityEB.WidthRequest = MainStack.Width * 0.25;
            btPrinter.WidthRequest = MainStack.Width * 0.4;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            QuantityEB.Focus();
            // Removed again in OnDisappearing, so hardware keys reach this page only while it is
            // showing.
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
            {
                OnOK();
            }
        }

        private void OnCancel(object sender, EventArgs e)
        {
            OnBack();
        }

        private void OnBack()
        {
            if (_onSelectHandler != null)
            {
                // Cancel is reported as 0 copies, the same value OK sends for a count of 0.
                _onSelectHandler(null, 0);
                _onSelectHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true suppresses the default back navigation, so closing is left to the
            // callback's owner.
            return true;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            int cnt;

            // Non-numeric or negative input shows a warning and keeps the dialog open. A count of
            // 0 is accepted.
            if (!ServiceFunc.TryParseInt(QuantityEB.Text, out cnt) || cnt < 0)
            {
                MessageBox.Show("Количество копий должно быть целым числом >= 0", "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_onSelectHandler != null)
            {
                _onSelectHandler(null, cnt);
                _onSelectHandler = null;
            }
        }

        private void OnPrinter(object sender, EventArgs e)
        {
            if (_printDlg == null)
            {
                _printDlg = new PROCPintDlg(_model, (object snd, bool eventArgs) =>
                {
                    // Pops the modal and clears the field so the button works again. The label is
                    // then refreshed because the printer settings may have changed.
                    Navigation.PopModalAsync();
                    _printDlg = null;
                    SetPrinterData();
                });

                Navigation.PushModalAsync(_printDlg);
            }
        }
    }
}
