using System;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OINV
{
    /// <summary>
    /// Просмотр и изменение количества строки журнала контроля остатков
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OINVLogRowDlg : ContentPage
    {
        private readonly OINVProcModel _model;
        private readonly OINVLogRow _current;
        /// <summary>
        /// LogPageDlg is expected to be the OINV log page; any other page makes this cast throw.
        /// </summary>
        private OINVProcPageLog LogPage => (OINVProcPageLog)_model.LogPageDlg;

        public OINVLogRowDlg(OINVProcModel model, OINVLogRow current)
        {
            _model = model;
            _current = current;
            InitializeComponent();
            // Количество меняется вне упаковочного листа, у не весового товара, пока контроль не завершён и при праве на это
            bool isEdit = !_current.IsByPK && !_model.OINVModel.ProcData.IsEnded && _model.IsCanChangeQuantity && !_model.MainModel.IsWeight(_current.Barcode, true);
            // A barcode equal to the article, ignoring case, means the row was entered by article.
            string labelText = string.Equals(_current.Barcode, _current.Article, StringComparison.OrdinalIgnoreCase) ? "Артикул:" : "Штриховой код:";
            // Packing-list rows show the document barcode instead of the goods barcode.
            ScanControl.SetDataLog(_current.IsByPK ? _current.DocPKBC : _current.Barcode, _current.QuantityBarcode, _current.QuantityReading, isEdit, labelText);
            ArticleLB.FormattedText = PROCProcModel.CreateLogArticleInfoText(_current, true);
            // A row without an article is highlighted as an error.
            ArticleLB.BackgroundColor = string.IsNullOrEmpty(_current.Article) ? BaseControl.ErrorColor : BaseControl.BtDisableColor;
            DateTimeLB.Text = _current.DateTimeOutStr;
            SumQtyLB.Text = _model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle).ToQuantityStr();
        }

        private void OnOK(object sender, EventArgs e) => OnOK();

        private void OnOK()
        {
            if (!ScanControl.GetQtyScanLog(out int qty))
                return;
            // An unchanged quantity writes nothing and does not mark the spec for reload.
            if (qty != _current.QuantityReading)
            {
                // The stored log row is found by barcode and scan time.
                _model.UpdateOINVLogRow(_current.Barcode, _current.TimeScan, qty);
                _current.QuantityReading = qty;
                _current.QuantityReadingStr = "";
                // The spec is not reloaded here; the flag asks the parent to do it later.
                LogPage.ParentDlg.IsNeedReloadSpec = true;
            }
            LogPage.CloseLogRowDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            LogPage.CloseLogRowDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The key handler is attached only while the page is shown, and must be detached in
            // OnDisappearing, or Enter would reach a hidden dialog.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter confirms only on devices with hardware keys.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOK();
        }
    }
}
