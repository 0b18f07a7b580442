using System;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Objects;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Строка журнала: просмотр и изменение количества
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WIWOLogRowDlg : ContentPage
    {
        private readonly WIWOProcPageLog _parent;
        private readonly WIWOProcModel _model;
        private readonly WIWOLogRow _current;

        public WIWOLogRowDlg(WIWOProcModel model, WIWOLogRow current)
        {
            _model = model;
            _parent = model.LogPage;
            _current = current;

            InitializeComponent();
            bool isWeight = _model.MainModel.IsWeight(_current.Barcode, true);
            // The quantity can be edited only in an open job where changes are allowed, and never
            // for weight goods.
            bool isFloat = !_model.ProcData.IsEnded && _model.WIWOModel.IsCanChangeQuantity && !isWeight;
            // A barcode equal to the article, ignoring case, means the row was entered by article.
            string labelText = string.Equals(_current.Barcode, _current.Article, StringComparison.OrdinalIgnoreCase) ? "Артикул:" : "Штриховой код:";
            ScanControl.SetDataLog(_current.Barcode, _current.QuantityBarcode, _current.QuantityReading, isFloat, labelText);
            ArticleLB.FormattedText = PROCProcModel.CreateLogArticleInfoText(_current, true);
            ArticleLB.BackgroundColor = BaseControl.BtDisableColor;
            DateTimeLB.Text = _current.DateTimeOutStr;
            SumQtyLB.Text = Convert.ToString(_model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle));
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        /// <summary>
        /// A changed quantity is written to the log; an invalid one keeps the dialog open
        /// </summary>
        private void OnOK()
        {
            // In an ended job OK only closes the dialog.
            if (!_model.ProcData.IsEnded)
            {
                if (!ScanControl.GetQtyScanLog(out int qty))
                    return;
                // An unchanged quantity writes nothing and does not mark the list for reload.
                if (qty != _current.QuantityReading)
                {
                    // The row is found by its barcode and scan time.
                    _model.UpdateWIWOLogRow(_current.Barcode, _current.TimeScan, qty);
                    _current.QuantityReading = qty;
                    _current.QuantityReadingStr = "";
                    // Makes the process page reload its list.
                    _parent.ParentDlg.IsNeedReloadSpec = true;
                }
            }
            _parent.CloseLogRowDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseLogRowDlg();
            // true stops the default back navigation; the parent closes the dialog itself.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btOK.Focus();
            // The key handler is attached only while the dialog is visible and detached in
            // OnDisappearing, so a hidden dialog ignores keys.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter acts as OK only on devices with hardware keys.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOK();
        }
    }
}
