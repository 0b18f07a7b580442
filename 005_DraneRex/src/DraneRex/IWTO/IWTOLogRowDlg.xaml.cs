/*
 * Edits the read quantity of a single scan log row. The constructor fills the scan control and
 * labels from the row, and it decides whether the quantity may be fractional. OnOK reads the
 * quantity back, saves it through the model, and mirrors it onto the row object if the parent's
 * log still holds that row. It then asks the spec to reload. The OK button, the hardware Enter key
 * and the back button all close the page through the parent's CloseLogRowDlg, and only the first
 * two save.
 */
using System;
using System.Globalization;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Objects;

namespace DraneRex.IWTO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWTOLogRowDlg : ContentPage
    {
        private IWTOProcPageLog _parent;
        private IWTOProcModel _model;
        private IWTOLogRow _current;
        private decimal _qtyScanned;

        public string OrderLBText => Convert.ToString(_current.QuantityDoc, System.Globalization.CultureInfo.InvariantCulture);

        public IWTOLogRowDlg(IWTOProcModel model, IWTOLogRow current)
        {
            _model = model;
            _parent = model.LogPage;
            _current = current;
            var procData = _model.IWTOModel.ProcData;

            InitializeComponent();
            bool isWeight = _model.IWTOModel.MainModel.IsWeight(_current.Barcode, true);
            string dataPK = _current.IsByPK ? _current.DocPKBC : _current.Barcode;
            // Fractional quantity is allowed only for a barcode row, not a pallet row, while the
            // process is still open, changes are permitted and the item is not weighed.
            bool isFloat = !_current.IsByPK && (!procData.IsEnded && _model.IWTOModel.IsCanChangeQuantity && !isWeight);
            if (_current.IsMarked && !string.IsNullOrEmpty(_current.Mark))
                isFloat = false; //для маркированных товаров только кол-во = 1, расчёт суммы в партии
            // The comparison ignores case, so a barcode typed as the article code is labelled as
            // an article.
            string labelText = _current.Barcode.ToUpper() == _current.Article.ToUpper() ? "Артикул:" : "Штриховой код:";
            ScanControl.SetDataLog(dataPK, _current.QuantityBarcode, _current.QuantityReading, isFloat, labelText);
            ArticleLB.FormattedText = DraneRex.Objects.PROCProcModel.CreateLogArticleInfoText(_current, true);
            ArticleLB.BackgroundColor = BaseControl.BtDisableColor;
            DateTimeLB.Text = _current.DateTimeOutStr;
            SOLB.Text = OrderLBText;
            // Total already scanned for this barcode, article and sub-article, taken from the
            // model rather than from this row.
            _qtyScanned = _model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle);
            SumQtyLB.Text = Convert.ToString(_qtyScanned);
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            try
            {
                bool isByPK = false; //Признак сканирования штрихкода паллет на сохранение
                decimal reading = _current.QuantityReading;
                int qty = -1;
                // An unreadable quantity returns before the dialog closes, so the user stays on
                // the page to correct it.
                if (!ScanControl.GetQtyScanLog(out qty))
                    return;
                reading = (decimal)qty;
                if (!isByPK)
                {
                    _model.UpdateIWTOLogRow(_current.Barcode, _current.TimeScan, reading);
                    // The row object is only updated if the parent's log still contains it; the
                    // stored value is written through the model either way.
                    if (_parent.LogRows.IndexOf(_current) >= 0)
                    {
                        _current.QuantityReading = reading;
                        _current.Title = "";
                        _current.QuantityReadingStr = "";
                        // Tells the parent dialog that the spec totals must be rebuilt from the
                        // changed log.
                        _parent.ParentDlg.IsNeedReloadSpec = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            // This runs after any exception in the try block too, so a failed save still closes
            // the dialog.
            _parent.CloseLogRowDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseLogRowDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btOK.Focus();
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
                // On hardware keyboards Enter saves and closes exactly like the OK button.
                OnOK();
            }
        }
    }
}
