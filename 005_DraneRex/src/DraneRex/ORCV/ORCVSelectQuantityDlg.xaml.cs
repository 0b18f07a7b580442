using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Android.Views;

using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System;

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVSelectQuantityDlg : ContentPage
    {
        /// <summary>
        /// Интерфейс бизнес модели обработки
        /// </summary>
        private ORCVProcModel _model;
        /// <summary>
        /// Same single-call rule as the barcode dialog: set to null after its first call.
        /// </summary>
        private EventHandler<Callemex_Barcode> _onSelectHandler;
        private Callemex_Barcode _barcode;
        private ORCVSpecRow _productData;
        private LayoutCtrl _layoutInfo;

        /// <summary>
        /// Основная модель
        /// </summary>
        public MainModel MainModel
        {
            get { return _model.MainModel; }
        }

        /// <summary>
        /// Интерфейс бизнес модели
        /// </summary>
        public ORCVModel ORCVModel
        {
            get { return _model.ORCVModel; }
        }

        /// <summary>
        /// The barcode decides how the input is read: for a weight barcode the entry is the weight,
        /// otherwise it is the number of packs.
        /// </summary>
        public ORCVSelectQuantityDlg(ORCVProcModel model, ORCVSpecRow productData, Callemex_Barcode barcode, EventHandler<Callemex_Barcode> onSelectHandler)
        {
            _model = model;
            _productData = productData;
            _barcode = barcode;

            var c = MainActivity.BaseControl;
            _onSelectHandler = onSelectHandler;

            InitializeComponent();

            // Указание штрихкода к считыванию
            ScanControl.SetDataInputQty(barcode);

            // Таблица с данными по заказу (считанные и все)
            SumQtyLB.Text = _model.SumQtyLBText;
            // Overwrites the value set on the line above, so SumQtyLB shows the counted quantity
            // of this line.
            SumQtyLB.Text = productData.QuantityRealStr;
            ORLB.Text = productData.QuantityStr;

            // Вывод данных по выбранным позициям
            FormattedString formattedText = new FormattedString();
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
            ArticleLB.FormattedText = formattedText;

            _layoutInfo = new LayoutCtrl();

            GetLayoutInfo();
        }

        private void GetLayoutInfo()
        {
            // Remaining layout data is fetched from the server only when a layout exists for the
            // article and the server version passes the 1.55 check; both paths end in
            // ShowLayoutData.
            if (!String.IsNullOrEmpty(_model.MainModel.GetLayout(_productData.Article)) && this.MainModel.IsValidSupermagVersion("1.55"))
            {
                    this.MainModel.GetArticleLayoutRemain(this.ORCVModel.BO, this._productData.Article, this.ORCVModel.ProcData.LocID,
                         (sndr, res) =>
                         {
                             ShowLayoutData();
                             return;
                         });
            }
            else
            {
                ShowLayoutData();
            }
        }

        private void ShowLayoutData()
        {
            decimal mdl = 0, level = 0;
            string layoutInfo = _model.MainModel.GetLayout(_productData.Article, out mdl, out level);
            // Replaces the control built in the constructor, and the fresh one is added to
            // layoutBC each time this runs.
            _layoutInfo = new LayoutCtrl();
            layoutBC.AddContain(_layoutInfo);
            _layoutInfo.SetText(layoutInfo, mdl, level);
            // The panel is hidden when the article has no layout text.
            layoutBC.IsVisible = !String.IsNullOrEmpty(layoutInfo);
        }

        /// <summary>
        /// Действия перед выводом экрана
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                ScanControl.OnAppearing();

            MainActivity.Instance._KeyDownHandler += new EventHandler<Keycode>(OnKeyDown);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= new EventHandler<Keycode>(OnKeyDown);
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnSelect();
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
                _onSelectHandler(null, null);
                _onSelectHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            return true;
        }

        private void OnSelect(object sender, System.EventArgs e)
        {
            OnSelect();
        }

        /// <summary>
        /// Reached from OK, Enter and the scanner data-changed event, so one scan can record a
        /// reading without a key press.
        /// </summary>
        private void OnSelect()
        {
            if (_onSelectHandler != null)
            {
                // Определение кол-ва по штрихкоду / кол-ва в штрихкоде
                decimal quantity;
                // A false result means the input was invalid and nothing is logged; the dialog
                // stays open.
                if (!ScanControl.GetDataInputQty(_barcode, out quantity))
                    return;

                // Создание объекта для записи в проводку
                ORCVLogRow barcodeRow = new ORCVLogRow();

                barcodeRow.Barcode = _barcode.Barcode;
                barcodeRow.Article = _productData.Article;
                barcodeRow.ShortName = _productData.ShortName;

                // Кол-во по штрихкоду
                barcodeRow.QuantityBarcode = _barcode.IsWeight ? quantity : _barcode.Quantity;

                // Кол-во введенное с клавиатуры
                barcodeRow.QuantityReading = _barcode.IsWeight ? 1 : quantity;

                // Время считывания
                barcodeRow.TimeScan = System.DateTime.Now;

                // Если перемещение маркированного товара 
                // и документ относится к маркированному товару
                // и документ не является ОСУ или ОСП
                // и по какой-либо причине маркировка не найдена
                if (MainActivity.Instance.IsMarkMoving && _productData.IsMarked && !_productData.IsOSU && !_productData.IsNonMarkRemain)
                {
                    _onSelectHandler(null, _barcode);
                    _onSelectHandler = null;
                    return;
                }

                // Добавление строки в журнал считывания
                _model.AddLogRow(barcodeRow, (sndr, ev) =>
                {
                    // The dialog is released only when the log row was added; on failure it stays
                    // open for another try.
                    if (ev == true)
                    {
                        _onSelectHandler(null, _barcode);
                        _onSelectHandler = null;
                    }
                });
            }
        }

        private void OnBarcodeDataChanged(object sender, System.EventArgs e)
        {
            OnSelect();
        }
    }
}
