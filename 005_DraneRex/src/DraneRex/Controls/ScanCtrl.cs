using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Scan-page header of a process: the barcode (article) entry and the number of packs read.
    /// </summary>
    public class ScanCtrl : ContentView
    {
        private PROCProcModel _model;
        private readonly LabelEx _barcodeLB = new LabelEx();
        private readonly EntryEx _barcodeEB = new EntryEx { StyleId = "BarCodeEB" };
        /// <summary>
        /// Starts at one pack.
        /// </summary>
        private readonly EntryEx _qtyEB = new EntryEx { StyleId = "QtyEB", Keyboard = Keyboard.Numeric, Text = "1" };

        public ScanCtrl()
        {
            Content = new StackLayout
            {
                Children =
                {
                    _barcodeLB, _barcodeEB,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new LabelEx { Text = "Кол-во упаковок:" }, _qtyEB } }
                }
            };
        }

        public string BarCodeTxt => _barcodeEB.Text?.Trim() ?? string.Empty;

        public string ScaningQtyTxt
        {
            get { return _qtyEB.Text ?? string.Empty; }
            set { _qtyEB.Text = value; }
        }

        public void SetModel(PROCProcModel model)
        {
            _model = model;
            ShowHideItems();
        }

        public void FIllData()
        {
            // Fills both entries from the model.
            _barcodeEB.Text = _model.BarCodeEBText;
            _qtyEB.Text = _model.ScanningEBQty.ToString();
        }

        public void ShowHideItems()
        {
            _barcodeLB.Text = _model.BarcodeLBText;
            // The barcode is locked once the article is filled; the quantity is editable only
            // then, when the model allows it and the article is not weighed.
            _barcodeEB.IsEnabled = !_model.IsFillScanPage;
            _qtyEB.IsEnabled = _model.IsFillScanPage && _model.IsCanChangeQuantity && !_model.IsWeight;
            // Without a filled article the entries reset to an empty barcode and one pack.
            if (!_model.IsFillScanPage)
            {
                _barcodeEB.Text = string.Empty;
                _qtyEB.Text = "1";
            }
        }

        /// <summary>
        /// Quantity input for a chosen barcode: the barcode is fixed, a negative quantity leaves the field empty.
        /// </summary>
        public void SetDataInputQty(Callemex_Barcode barcode)
        {
            _barcodeEB.Text = barcode.Barcode;
            _barcodeEB.IsEnabled = false;
            _qtyEB.IsEnabled = true;
            // Nonnegative quantities are shown through ToQuantityStr.
            _qtyEB.Text = barcode.Quantity < decimal.Zero ? string.Empty : barcode.Quantity.ToQuantityStr();
        }

        public bool GetDataInputQty(Callemex_Barcode barcode, out decimal quantity)
        {
            // Zero is rejected; IsWeight is passed to the parse.
            if (ServiceFunc.TryParseDecimal(_qtyEB.Text, true, barcode.IsWeight, out quantity) && quantity > decimal.Zero)
                return true;
            MessageBox.Show("Количество должно быть положительным числом!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// A log row in its dialog: the code is shown, the packs read can be changed when isEdit.
        /// </summary>
        public void SetDataLog(string barcode, decimal quantityBarcode, decimal quantityReading, bool isEdit, string labelText)
        {
            // The barcode is locked; only the packs read can be edited, and only when isEdit.
            _barcodeLB.Text = labelText;
            _barcodeEB.Text = barcode;
            _barcodeEB.IsEnabled = false;
            _qtyEB.Text = quantityReading.ToQuantityStr();
            _qtyEB.IsEnabled = isEdit;
        }

        /// <summary>
        /// Packs typed before a scan: empty, or only dots, commas or spaces, counts as 1; other text must be a whole number.
        /// </summary>
        public bool GetQtyScan(out int quantity)
        {
            quantity = 1;
            string text = ScaningQtyTxt;
            // "" or "," gives 1 and "5." gives 5; "1,5" fails, leaving 0.
            if (string.IsNullOrEmpty(text.Trim('.', ',', ' ')) || int.TryParse(text.TrimEnd('.', ',', ' '), out quantity))
                return true;
            MessageBox.Show("Количество упаковок/единиц должно быть целым положительным числом!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        public bool GetQtyScanLog(out int quantity)
        {
            // Only a whole number above zero is accepted.
            if (ServiceFunc.TryParseInt(_qtyEB.Text, out quantity) && quantity > 0)
                return true;
            MessageBox.Show("Количество упаковок должно быть целым положительным числом!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        public void OnAppearing()
        {
            // Focus is set only when the device has hardware keys.
            if (MainActivity.Instance.IsHardwareKeys)
                _barcodeEB.Focus();
        }

        public void OnDisappearing()
        {
            _barcodeEB.Unfocus();
        }
    }
}
