using System;
using Android.Views;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Принтер для печати этикеток процесса: мобильный принтер этикеток по настройкам или сетевой принтер ценников,
    /// который можно сменить. Обработчик получает true, когда печатать
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PROCPintDlg : ContentPage
    {
        PROCModel _model;
        EventHandler<bool> _onExit;
        PROCNetPrinterDlg _netPrinterDlg;

        public PROCPintDlg(PROCModel model, EventHandler<bool> onExit)
        {
            _model = model;
            _onExit = onExit;
            InitializeComponent();
            SetPrinterData();
        }

        /// <summary>
        /// The mobile label printer is used only when enabled in settings and a default printer
        /// name is set; otherwise the network price printer is used.
        /// </summary>
        bool IsLabelPrinter => UserSettings.PCTR.GetIsPrintOnLabelPrinter() && !string.IsNullOrEmpty(UserSettings.PCTR.GetDefaultLabelPrinter());

        void SetPrinterData()
        {
            string printer = _model.MainModel.GetPricePrinter();
            PrinterLB.Text = "Принтер: " + (IsLabelPrinter ? "мобильный (" + UserSettings.PCTR.GetDefaultLabelPrinter() + ")"
                : !string.IsNullOrEmpty(printer) ? "сетевой (" + printer + ")" : "нет данных (не настроен)");
            // Only the network printer can be changed here.
            btPrinter.IsVisible = !IsLabelPrinter;
        }

        void OnPrinter(object sender, EventArgs e)
        {
            // A second tap while the printer dialog is open is ignored.
            if (_netPrinterDlg != null)
                return;
            _netPrinterDlg = new PROCNetPrinterDlg(new PROCPrinterModel(_model.MainModel, _model.BO), (sndr, ok) =>
            {
                Navigation.PopModalAsync();
                _netPrinterDlg = null;
                // The printer is reread after the dialog closes, whatever it returned.
                SetPrinterData();
            });
            Navigation.PushModalAsync(_netPrinterDlg);
        }

        void OnOk(object sender, EventArgs e) => OnOk();

        void OnOk()
        {
            // With the network printer, OK needs a chosen printer; without one the page stays
            // open.
            if (!IsLabelPrinter && string.IsNullOrEmpty(_model.MainModel.GetPricePrinter()))
            {
                MessageBox.Show("Выберите принтер", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Return(true);
        }

        void OnCancel(object sender, EventArgs e) => Return(false);

        void Return(bool isPrint)
        {
            // The handler is cleared first, so only the first of OK, Enter, cancel or back is
            // reported.
            var handler = _onExit;
            _onExit = null;
            handler?.Invoke(this, isPrint);
        }

        protected override bool OnBackButtonPressed()
        {
            Return(false);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btOk.Focus();
            // This subscription is balanced by the unsubscribe in OnDisappearing, so the shared
            // key handler does not keep this page after it closes.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter goes through the same printer check as the OK button.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOk();
        }
    }
}
