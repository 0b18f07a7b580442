/*
 * Shows a modal list of barcodes for one specification row and reports the chosen barcode to the
 * caller through a single callback. The user picks a row by list selection or cell tap, and OK or
 * a hardware Enter confirms it. When the list holds exactly one row, it is picked and confirmed
 * automatically. Depending on marking flags, the barcode is returned at once or only after
 * IWTOSelectQuantityDlg accepts a quantity. A null result means the user backed out.
 */
using Android.Views;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#pragma warning disable IDE1006
namespace DraneRex.IWTO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWTOSelectBarcodeDlg : ContentPage
    {
        public MainModel MainModel { get { return _model.MainModel; } }
        public ObservableCollection<Callemex_Barcode> BCRows
        {
            get { return BarcodesView.ItemsSource as ObservableCollection<Callemex_Barcode>; }
            set { BarcodesView.ItemsSource = value; }
        }

        private IWTOProcModel _model;
        /// <summary>
        /// Each call site sets this to null right after invoking it, so the caller receives one
        /// result. A null barcode argument signals cancel.
        /// </summary>
        private EventHandler<Callemex_Barcode> _onSelectHandler;
        private Callemex_Barcode _currentItem;

        IWTOSpecRow _productData;
        /// <summary>
        /// Non-null while the quantity dialog is open, which stops a second one from being pushed.
        /// </summary>
        private IWTOSelectQuantityDlg _selQtyDlg;
        private bool isfirstApear = true;

        public IWTOSelectBarcodeDlg(IWTOProcModel model, IWTOSpecRow productData, List<Callemex_Barcode> barcodes, EventHandler<Callemex_Barcode> onSelectHandler)
        {
            _model = model;
            var mbase = MainActivity.BaseControl;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            FormattedString fs = new FormattedString();
            _productData = productData;
            fs.Spans.Add(new Span { Text = _productData.Article, FontAttributes = FontAttributes.Bold, FontSize = mbase.TextHeight, ForegroundColor = BaseControl.TextColor });
            fs.Spans.Add(new Span { Text = " " + _productData.ShortName, ForegroundColor = BaseControl.Title, FontSize = mbase.TextHeight + 1 });
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            InfoLabel.FormattedText = fs;
            BarcodesView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;

            CreateRowsData(barcodes);
            _currentItem = null;
            QuantityStr.Text = _productData.QuantityStr;
            QuantityRealStr.Text = _productData.QuantityRealStr;
        }

        /// <summary>
        /// Collapses all weight barcodes into the first one seen and keeps only the first
        /// non-weight barcode for each distinct Quantity, in input order. For example, weight A,
        /// weight B, piece C of 1, piece D of 6 and piece E of 1 give rows A, C and D. Null or
        /// empty input yields an empty list. Because each key is added once, the SingleOrDefault
        /// checks never find two matches.
        /// </summary>
        void CreateRowsData(List<Callemex_Barcode> barcodes)
        {
            var newbarcodes = new List<Callemex_Barcode>();
            if (barcodes != null && barcodes.Count > 0)
            {
                foreach (var bc in barcodes)
                {
                    if (bc.IsWeight)
                    {
                        if (newbarcodes.SingleOrDefault(x => x.IsWeight == bc.IsWeight) == null)
                        {
                            newbarcodes.Add(bc);
                        }
                    }
                    else if (newbarcodes.SingleOrDefault(x => !x.IsWeight && x.Quantity == bc.Quantity) == null)
                    {
                        newbarcodes.Add(bc);
                    }
                }
            }
            BCRows = new ObservableCollection<Callemex_Barcode>(newbarcodes);
        }

        void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // ItemAppearing fires for each row that appears, so the flag limits the auto-selection
            // to the first event.
            if (BCRows.Count == 1 && isfirstApear)
            {
                isfirstApear = false;
                SetCurrent(BCRows[0]);
                AfterBarcodeSelect();
            }
        }

        void OnBack(object sender, EventArgs e)
        {
            OnBack();
        }

        /// <summary>
        /// Cancels by passing null to the callback. Clearing the callback afterwards makes later
        /// Back presses do nothing.
        /// </summary>
        void OnBack()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler.Invoke(null, null);
                _onSelectHandler = null;
            }
        }

        void OnSelect(object sender, EventArgs e)
        {
            OnSelect();
        }


        void OnSelect()
        {
            if (_onSelectHandler != null)
            {   // возвращаем результат
                if (_currentItem == null)
                {
                    MessageBox.Show("Выберите штрихкод", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                AfterBarcodeSelect();
            }
        }

        void AfterBarcodeSelect()
        {
            // For marked goods during mark moving, unless IsOSU or IsNonMarkRemain is set, the
            // barcode goes back at once with no quantity step. Every other case asks for a
            // quantity first.
            if (MainActivity.Instance.IsMarkMoving && _productData.IsMarked && !_productData.IsOSU && !_productData.IsNonMarkRemain)
            {
                _onSelectHandler.Invoke(null, _currentItem);
                _onSelectHandler = null;
            }
            else
            {
                RunSelectQtyDlg();
            }
        }

        void RunSelectQtyDlg()
        {
            if (_selQtyDlg == null)
            {
                // The callback closes the quantity dialog and clears the field so the dialog can
                // be opened again. A non-null result forwards this page's current barcode to the
                // caller. A null result keeps this page open for another choice.
                _selQtyDlg = new IWTOSelectQuantityDlg(_model, _productData, _currentItem, (object sndr, Callemex_Barcode ev) =>
                {
                    Navigation.PopModalAsync();
                    _selQtyDlg = null;
                    if (ev != null)
                    {   // возвращаем результат
                        _onSelectHandler.Invoke(null, _currentItem);
                        _onSelectHandler = null;
                    }
                    return;
                });
                Navigation.PushModalAsync(_selQtyDlg);
            }
        }

        /// <summary>
        /// Returning true stops the system from popping the page; the caller learns of the cancel
        /// through the callback.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            OnBack();
            return true;
        }

        void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            var selectItem = e.SelectedItem as Callemex_Barcode;
            SetCurrent(selectItem);
        }

        /// <summary>
        /// Moves the IsCurrent flag from the previously flagged row to current. Because the old
        /// flag is cleared before the new one is set, rows that start unflagged keep at most one
        /// flagged row, which SingleOrDefault needs. Picking the flagged row again changes nothing.
        /// </summary>
        void SetCurrent(Callemex_Barcode current)
        {
            var prev = BCRows.SingleOrDefault(x => x.IsCurrent == true);
            if (current == prev)
            {   // без изменений
                return;
            }
            if (prev != null)
            {
                prev.IsCurrent = false;

            }
            current.IsCurrent = true;
            _currentItem = current;
        }

        void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Relies on the cell layout: the tapped StackLayout's grandparent is taken as
                    // the ViewCell whose BindingContext is the barcode row. A failing cast is
                    // caught below, and the tap is ignored.
                    StackLayout row = (StackLayout)sender;
                    if (row != null)
                    {
                        ViewCell viewCell = (ViewCell)row.Parent.Parent;
                        if (viewCell.View != null)
                        {
                            var current = viewCell.BindingContext as Callemex_Barcode;
                            SetCurrent(current);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }
            // The handler is attached here and removed in OnDisappearing. This keeps it attached
            // only while the page is shown and stops repeated appearances from adding it twice.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter confirms like OK, but only on devices reporting hardware keys.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnSelect();
            }
        }
    }
}
