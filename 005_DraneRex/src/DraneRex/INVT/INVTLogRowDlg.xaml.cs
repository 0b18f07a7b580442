/*
 * Edit dialog for one inventory log row. It shows the code, the quantities, the article info, the
 * total scanned and the comment. On OK, it writes a changed quantity or comment through the
 * process model and updates the row shown in the parent log page. Every path that leaves the
 * dialog goes through the parent's CloseLogRowDlg. The hardware Enter key acts as OK only while
 * the page is visible.
 */
using System;

using DraneRex.INVT;
using DraneRex.Controls;
using DraneRex.Objects;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.INVT
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVTLogRowDlg : ContentPage
    {
        INVTProcPageLog _parent;
        INVTProcModel _model;
        INVTLogRow _current;

        public INVTLogRowDlg(INVTProcModel model, INVTLogRow current)
        {
            _model = model;
            _parent = (INVTProcPageLog)model.LogPageDlg;
            _current = current;
            var pd = _model.INVTModel.ProcData;

            InitializeComponent();

            bool isWeight = _model.INVTModel.MainModel.IsWeight(_current.Barcode, true);
            // PK rows display the PK document barcode instead of the item barcode.
            string code = _current.IsByPK ? _current.DocPKBC : _current.Barcode;
            // Quantity editing is disabled for PK rows, ended jobs, jobs that forbid quantity
            // changes, and weight barcodes; the next check also applies the process model's own
            // flags.
            bool isScanEnable = !_current.IsByPK && !(pd.IsEnded || !_model.INVTModel.IsCanChangeQuantity || isWeight);
            if (!_model.IsCanChangeQuantity || _model.IsWeight)
                isScanEnable = false;

            // The label says "article" when the stored barcode equals the article, ignoring case.
            // A null Article is compared as an empty string.
            string codeInfo = _current.Barcode.ToUpper() == (_current.Article ?? "").ToUpper() ?
                              "Артикул:" : "Штриховой код:";

            ScanControl.SetDataLog(code, _current.QuantityBarcode, _current.QuantityReading, isScanEnable, codeInfo);

            if (_current.IsByPK)
                CommentEB.IsEnabled = false;

            ArticleLB.FormattedText = PROCProcModel.CreateLogArticleInfoText(_current, false);
            CommentEB.Text = _current.Comment;
            CommentEB.IsEnabled = !pd.IsEnded;
            DateTimeLB.Text = _current.DateTimeOutStr;

            // A row without an article is highlighted in the error color, and only such rows show
            // the comment layout.
            ArticleLB.BackgroundColor = string.IsNullOrEmpty(_current.Article) ? BaseControl.ErrorColor : BaseControl.BtDisableColor;

            // Shows the total already scanned for the same barcode, article and subarticle, not
            // just this row's count.
            SumQtyLB.Text = _model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle).ToString();

            CommentLayout.IsVisible = string.IsNullOrEmpty(_current.Article);
        }

        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            try
            {
                bool isChanged = false;
                var qtity = _current.QuantityReading;
                var comment = _current.Comment;

                // An invalid quantity or a failed update keeps the dialog open; every other path ends by closing it.
                if (!ScanControl.GetQtyScanLog(out int qty))
                    return;
                qtity = qty;

                if (qtity != _current.QuantityReading)
                    isChanged = true;
                // The comment is trimmed before comparing, so a stored "box" edited to "box "
                // counts as unchanged.
                comment = CommentEB.Text.Trim();
                if (comment != _current.Comment)
                    isChanged = true;

                if (isChanged)
                {
                    // The stored row is located by its barcode together with its scan time.
                    _model.UpdateINVTLogRow(_current.Barcode, _current.TimeScan, qtity, comment);

                    // The in-memory row is updated only if it is still in the parent's list;
                    // clearing Title and QuantityReadingStr and setting IsNeedReloadSpec follow
                    // the same update.
                    if (_parent.LogRows.IndexOf(_current) >= 0)
                    {
                        _current.QuantityReading = qtity;
                        _current.Comment = comment;
                        _current.Title = "";
                        _current.QuantityReadingStr = "";
                        _parent.ParentDlg.IsNeedReloadSpec = true;
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayAlert("Ошибка", ex.Message, "OK");
                return;
            }

            _parent.CloseLogRowDlg();
        }


        /// <summary>
        /// Back closes the dialog without saving any edits.
        /// </summary>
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
            if (keyCode == Keycode.Enter)
            {
                if (MainActivity.Instance.IsHardwareKeys)
                    OnOK();
            }
        }
    }
}
