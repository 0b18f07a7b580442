/*
 * Asks for a quantity for one chosen barcode and, once the model accepts the resulting log row,
 * reports that barcode to the caller. The constructor seeds ScanControl with the barcode and fills
 * the header labels from the specification row. OK or a hardware Enter reads the input, builds an
 * IWTOLogRow and passes it to AddLogRow. Back or the system back button returns null instead. The
 * callback is cleared after use, so the caller receives one result.
 */
using Android.Views;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#pragma warning disable IDE1006
namespace DraneRex.IWTO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWTOSelectQuantityDlg : ContentPage
    {
        public MainModel MainModel { get { return _model.MainModel; } }
        private IWTOProcModel _model;
        private EventHandler<Callemex_Barcode> _onSelectHandler;
        Callemex_Barcode _barcode;
        IWTOSpecRow _productData;

        public IWTOSelectQuantityDlg(IWTOProcModel model, IWTOSpecRow productData, Callemex_Barcode barcode, EventHandler<Callemex_Barcode> onSelectHandler)
        {
            _model = model;
            _productData = productData;
            _barcode = barcode;
            DraneRex.Controls.BaseControl mbase = MainActivity.BaseControl;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            ScanControl.SetDataInputQty(barcode);
            SumQtyLB.Text = _model.SumQtyLBText;
            SumQtyLB.Text = productData.QuantityRealStr;
            SOLB.Text = productData.QuantityStr;
            FormattedString fs = new FormattedString();
            fs.Spans.Add(new Span { Text = _productData.Article, FontAttributes = FontAttributes.Bold, FontSize = mbase.TextHeight, ForegroundColor = BaseControl.TextColor });
            fs.Spans.Add(new Span { Text = " " + _productData.ShortName, FontSize = mbase.TextHeight, ForegroundColor = Color.Maroon });
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            ArticleLB.FormattedText = fs;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                ScanControl.OnAppearing();
            }
            // Attached here and detached in OnDisappearing, so the Enter handler lives only while
            // the page is shown.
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
                OnSelect();
            }
        }

        void OnBack(object sender, EventArgs e)
        {
            OnBack();
        }

        void OnBack()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler.Invoke(null, null);
                _onSelectHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            return true;
        }

        void OnSelect(object sender, EventArgs e)
        {
            OnSelect();
        }

        void OnSelect()
        {
            if (_onSelectHandler != null)
            {   // возвращаем результат
                decimal Quantity;
                // If the input control rejects the entry, the page stays open and the callback
                // stays unused.
                if (!ScanControl.GetDataInputQty(_barcode, out Quantity))
                {
                    return;
                }
                // A weight barcode stores the entered amount as its quantity and counts as one
                // reading. A piece barcode keeps its own pack quantity, and the entry counts
                // readings. For example, a pack of 6 with 2 entered gives QuantityBarcode 6 and
                // QuantityReading 2, while a weight entry of 1.25 gives 1.25 and 1.
                var scan = new IWTOLogRow
                {
                    Barcode = _barcode.Barcode,
                    Article = _productData.Article,
                    ShortName = _productData.ShortName,
                    QuantityBarcode = _barcode.IsWeight? Quantity: _barcode.Quantity,
                    QuantityReading = _barcode.IsWeight? 1: Quantity,
                    TimeScan = DateTime.Now
                };
                // If the model rejects the row, the dialog stays open so the quantity can be
                // changed.
                if (_model.AddLogRow(scan))
                {
                    _onSelectHandler.Invoke(null, _barcode);
                    _onSelectHandler = null;
                }
            }
        }
    }
}
