/*
 * Edits a single scan-log row of the current job. The constructor fills the controls from the row
 * and decides whether the quantity may be edited. It also caches the total already scanned for the
 * item, which later caps edits against the requested quantity. On OK, a changed quantity is
 * validated, written through SWPIProcModel.UpdateSWPILogRow, copied onto the row object in the log
 * page's list, and the specification is flagged for reload. Closing always goes through the log
 * page's CloseLogRowDlg.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.SWPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPILogRowDlg : ContentPage
    {
        private SWPIProcPageLog _parent;
        private SWPIProcModel _model;
        /// <summary>
        /// This is the row object from the log page's list, and it is modified in place on a
        /// successful edit.
        /// </summary>
        private SWPILogRow _current;
        /// <summary>
        /// The total scanned for this barcode, article and sub-article when the page opened.
        /// CheckData uses it as the baseline.
        /// </summary>
        private decimal _qtyScanned;

        public SWPILogRowDlg(SWPIProcModel model, SWPILogRow current)
        {
            _model = model;
            _parent = model.LogPage;
            _current = current;
            Callemex_SWPIJob job = _model.SWPIModel.ProcData;

            InitializeComponent();

            bool isWeight = _model.SWPIModel.MainModel.IsWeight(_current.Barcode, true);
            string barcode = _current.IsByPK ? _current.DocPKBC : _current.Barcode;
            // Editing is allowed only for rows not scanned by package, in a job that has not
            // ended, when the model allows quantity changes, and for non-weight items.
            bool isEditBarcode = !_current.IsByPK && !job.IsEnded && _model.SWPIModel.IsCanChangeQuantity && !isWeight;

            // Rows with a recorded mark stay read-only even when all the other conditions allow
            // editing.
            if (_current.IsMarked && !string.IsNullOrEmpty(_current.Mark))
            {
                isEditBarcode = false;
            }

            // The comparison ignores case. When the barcode equals the article, the field is
            // labelled as an article instead of a barcode.
            string labelText = _current.Barcode.ToUpper() == _current.Article.ToUpper() ? "Артикул:" : "Штриховой код:";
            ScanControl.SetDataLog(barcode, _current.QuantityBarcode, _current.QuantityReading, isEditBarcode, labelText);

            ArticleLB.FormattedText = DraneRex.Objects.PROCProcModel.CreateLogArticleInfoText(_current, false);
            ArticleLB.BackgroundColor = DraneRex.Controls.BaseControl.BtDisableColor;
            DateTimeLB.Text = _current.DateTimeOutStr;

            _qtyScanned = _model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle);
            SumQtyLB.Text = Convert.ToString(_qtyScanned);
            DocLB.Text = _current.RequestedQuantity.ToString();

            MarkSL.IsVisible = _current.IsMarked;
            MarkEB.Text = _current.Mark;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }


        private void OnOK()
        {
            try
            {
                bool isUpdated = false;
                decimal quantityReading = _current.QuantityReading;

                int tmpQuantity = -1;
                bool isValid = ScanControl.GetQtyScanLog(out tmpQuantity);
                // Invalid input returns early without closing, so the user can correct the value.
                if (!isValid)
                {
                    return;
                }
                quantityReading = (decimal)tmpQuantity;
                // When the quantity is unchanged, nothing is written and the page simply closes.
                isUpdated = quantityReading != _current.QuantityReading;

                if (isUpdated)
                {
                    if (!CheckData(quantityReading))
                    {
                        return;
                    }

                    _model.UpdateSWPILogRow(_current.Barcode, _current.TimeScan, quantityReading);
                    // The in-memory row is updated only if it is still in the log list. The reload
                    // flag makes SWPIInfoDlg rebuild the specification totals.
                    if (_parent.LogRows.IndexOf(_current) >= 0)
                    {
                        _current.QuantityReading = quantityReading;
                        _current.Title = "";
                        _current.QuantityReadingStr = "";
                        _parent.ParentDlg.IsNeedReloadSpec = true;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached after an update, after an unchanged value, or after an exception. Invalid
            // input and failed checks return before this point.
            _parent.CloseLogRowDlg();
        }

        private bool CheckData(decimal quantity)
        {
            decimal qtyReq = _current.RequestedQuantity;

            // The projected total is the cached total plus the change in reading times units per
            // barcode. With 10 requested, 6 scanned, reading 2 and 2 units per barcode, a new
            // value of 4 gives 10 and passes, while 5 gives 12 and is rejected. Lowering the
            // reading never raises the projection.
            if (qtyReq < _qtyScanned + (quantity - _current.QuantityReading) * _current.QuantityBarcode)
            {
                Dialogs.MessageBox.Show("Количество собранного товара " +
                                        _current.Article + " " + _current.ShortName +
                                        " больше затребованного (" + qtyReq + ")", "Предупреждение", Dialogs.MessageBoxButtons.OK, Dialogs.MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseLogRowDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The OK button is focused only on devices with hardware keys, where Enter triggers it
            // through OnKeyDown.
            if (MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            // Only Enter acts, and only on hardware-key devices. Other keys are ignored, unlike in
            // SWPIInfoDlg.
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }
    }
}
