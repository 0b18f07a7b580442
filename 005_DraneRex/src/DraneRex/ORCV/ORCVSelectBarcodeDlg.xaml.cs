using System;
using System.Collections.ObjectModel;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Android.Views;

using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVSelectBarcodeDlg : ContentPage
    {
        /// <summary>
        /// Интерфейс бизнес модели
        /// </summary>
        private ORCVProcModel _model;

        /// <summary>
        /// Called at most once: every path that invokes it sets it to null afterwards, so the
        /// caller gets exactly one result, either the chosen barcode or null on cancel.
        /// </summary>
        private EventHandler<Callemex_Barcode> _onSelectHandler;
        private Callemex_Barcode _currentItem;
        private ORCVSpecRow _productData;
        private ORCVSelectQuantityDlg _selQtyDlg;

        /// <summary>
        /// Основная модель
        /// </summary>
        public MainModel MainModel
        {
            get { return _model.MainModel; }
        }

        /// <summary>
        /// Коллекция объектов
        /// </summary>
        public ObservableCollection<Callemex_Barcode> BCRows
        {
            get { return BarcodesView.ItemsSource as ObservableCollection<Callemex_Barcode>; }
            set { BarcodesView.ItemsSource = value; }
        }

        /// <summary>
        /// Первое определение штрихкода
        /// </summary>
        private bool isfirstApear = true;

        /// <summary>
        /// The caller passes onSelectHandler and gets back either the chosen barcode or null (back
        /// pressed); after that the handler is dropped and further selects or backs do nothing.
        /// </summary>
        public ORCVSelectBarcodeDlg(ORCVProcModel model, ORCVSpecRow productData, System.Collections.Generic.List<Callemex_Barcode> barcodes, EventHandler<Callemex_Barcode> onSelectHandler)
        {
            _model = model;
            var c = MainActivity.BaseControl;
            _onSelectHandler = onSelectHandler;

            InitializeComponent();

            FormattedString formattedText = new FormattedString();

            _productData = productData;
            formattedText.Spans.Add(new Span
            {
                Text = _productData.Article,
                FontAttributes = FontAttributes.Bold,
                FontSize = c.TextHeight,
                ForegroundColor = BaseControl.TextColor
            });

            formattedText.Spans.Add(new Span
            {
                Text = " " + _productData.ShortName,
                ForegroundColor = BaseControl.Title,
                FontSize = c.TextHeight + 1
            });

            // Определение цвета
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;

            // Вывод данных по выбранным позициям
            InfoLabel.FormattedText = formattedText;

            // Фон списка
            BarcodesView.SeparatorColor = BaseControl.BackGroundColor;

            // Фон тела
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;

            // Создание данных по обычному штрихкоду
            CreateRowsData(barcodes);

            // Текущая позиция
            _currentItem = null;

            // Кол-во (по документу) "X шт."
            QuantityStr.Text = _productData.QuantityStr;

            // Кол-во (измеренное) "X.XX кг" | "X шт."
            QuantityRealStr.Text = _productData.QuantityRealStr;
        }

        /// <summary>
        /// Создание строк
        /// </summary>
        /// <param name="barcodes">Штрихкоды</param>
        private void CreateRowsData(System.Collections.Generic.List<Callemex_Barcode> barcodes)
        {
            // Weight barcodes collapse to a single row (the first one met), and piece barcodes
            // keep only the first barcode for each pack quantity. With packs of 1, 1 and 6 plus
            // two weight codes, three rows remain.
            var result = new System.Collections.Generic.List<Callemex_Barcode>();

            // Штрихкоды
            if (barcodes != null && barcodes.Count > 0)
            {
                foreach (var bc in barcodes)
                {
                    if (bc.IsWeight)
                    {
                        // Compares against IsWeight, which is true here, so only the first weight
                        // barcode is added.
                        if (!result.Any(x => x.IsWeight == bc.IsWeight))
                        {
                            result.Add(bc);
                        }
                    }
                    else
                    {
                        // Matches only piece rows, so a weight row with the same Quantity does
                        // not hide this piece barcode.
                        if (!result.Any(x => !x.IsWeight && x.Quantity == bc.Quantity))
                        {
                            result.Add(bc);
                        }
                    }
                }
            }

            // Заполнение таблицы
            BCRows = new ObservableCollection<Callemex_Barcode>(result);
        }

        // Определение первого появления строк
        private void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Если есть только одна строка, то выделение ее жирным
            if (BCRows.Count == 1 && isfirstApear == true)
            {
                // Cleared before selecting so that later appearances of the same row, for example
                // after scrolling, do not reopen the quantity dialog.
                isfirstApear = false;
                SetCurrent(BCRows[0]);
                // A single barcode leaves nothing to choose, so the flow moves straight on without
                // waiting for OK.
                AfterBarcodeSelect();
            }
        }

        private void OnBack(object sender, System.EventArgs e)
        {
            OnBack();
        }

        /// <summary>
        /// Закрытие диалога
        /// </summary>
        private void OnBack()
        {
            if (_onSelectHandler != null)
            {
                // Null tells the caller the selection was cancelled.
                _onSelectHandler(null, null);
                _onSelectHandler = null;
            }
        }

        private void OnSelect(object sender, System.EventArgs e)
        {
            OnSelect();
        }

        private void OnSelect()
        {
            if (_onSelectHandler != null)
            {
                // The OK button and the hardware Enter key both come here, so the check covers
                // both.
                if (_currentItem == null)
                {
                    MessageBox.Show("Выберите штрихкод", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                AfterBarcodeSelect();
            }

        }

        private void AfterBarcodeSelect()
        {
            // Если перемещение маркированного товара 
            // и документ относится к маркированному товару
            // и документ не является ОСУ или ОСП
            // и по какой-либо причине маркировка не найдена
            if (MainActivity.Instance.IsMarkMoving && _productData.IsMarked && !_productData.IsOSU && !_productData.IsNonMarkRemain)
            {
                _onSelectHandler(null, _currentItem);
                _onSelectHandler = null;
            }
            else
            {
                RunSelectQtyDlg();
            }
        }

        private void RunSelectQtyDlg()
        {
            // Guards against stacking a second quantity dialog when Enter or a first-row
            // auto-select fires while one is already open.
            if (_selQtyDlg != null)
                return;

            _selQtyDlg = new ORCVSelectQuantityDlg(_model, _productData, _currentItem, (sndr, ev) =>
            {
                // The quantity dialog is closed in both outcomes; this dialog reports to its own
                // caller only when ev is non-null, so a cancelled quantity entry leaves the user
                // here to pick again.
                Navigation.PopModalAsync();
                _selQtyDlg = null;

                if (ev != null)
                {
                    _onSelectHandler(null, _currentItem);
                    _onSelectHandler = null;
                }
            });

            Navigation.PushModalAsync(_selQtyDlg);
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true stops the platform from popping the page, so closing is left to the
            // caller through the handler.
            return true;
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            Callemex_Barcode current = e.SelectedItem as Callemex_Barcode;
            // A cleared selection arrives as null, and SetCurrent would then dereference it.
            SetCurrent(current);
        }

        private void SetCurrent(Callemex_Barcode current)
        {
            // SingleOrDefault throws if more than one row is marked current; the only writer,
            // SetCurrent, keeps the marked rows to at most one.
            Callemex_Barcode oldCurrent = BCRows.SingleOrDefault(x => x.IsCurrent);
            if (current == oldCurrent)
                return;

            if (oldCurrent != null)
                oldCurrent.IsCurrent = false;

            current.IsCurrent = true;
            _currentItem = current;
        }

        private void OnCellClicked(object sender, System.EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Expects the tapped StackLayout to sit two levels below its ViewCell in the
                    // item template; if the template changes, the cast throws and the catch below
                    // turns the tap into a no-op.
                    var senderCell = (StackLayout)sender;
                    if (senderCell != null)
                    {
                        var cell = (ViewCell)senderCell.Parent.Parent;
                        if (cell.View != null)
                        {
                            var senderBarcode = cell.BindingContext as Callemex_Barcode;
                            SetCurrent(senderBarcode);
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }


        /// <summary>
        /// Действия перед выводом экрана
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                btOK.Focus();

            // Unsubscribes in OnDisappearing with an equal delegate, so the Enter key reaches only
            // the page that is showing.
            MainActivity.Instance._KeyDownHandler += new EventHandler<Keycode>(OnKeyDown);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= new EventHandler<Keycode>(OnKeyDown);
        }

        /// <summary>
        /// Enter counts as OK only on devices with hardware keys.
        /// </summary>
        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnSelect();
            }
        }
    }
}
