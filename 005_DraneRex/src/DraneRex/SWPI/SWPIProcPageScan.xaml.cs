using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.SWPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPIProcPageScan : ContentPage
    {
        private SWPIProcModel _model;
        public SWPIProcDlg ParentDlg => (SWPIProcDlg)Parent;
        public SWPIProcPageScan()
        {
            InitializeComponent();
        }
        // изменение размера формы
        void OnSizeChanged(object sender, EventArgs e)
        {
            // Height of the marking code box is fixed at three edit rows whenever the page size
            // changes.
            BarcodeMARKEB.HeightRequest = MainActivity.BaseControl.MinSizeEdit * 3;
        }

        public void SetModel(SWPIProcModel model)
        {
            _model = model;
            BindingContext = _model;
            ScanControl.SetModel(model);
            MarkErrCtrl.Model = _model;
            ShowHideItems();
            // Camera scans go through the parent dialog, which routes them back to this page's
            // OnScan.
            btScan.SetScanEvent(ParentDlg.OnScan);
        }

        /// <summary>
        /// обработку сканирования нельзя поместить в scanControl, т.к. событие OnScan определено в SWPIProcDlg
        /// </summary>
        public void OnScan(string bCode, EventHandler<System.Tuple<bool, string>> onGetBcData)
        {
            // Makes this page current so scan results are shown on it.
            ParentDlg.CurrentPage = this;

            // An empty field, or one holding only dots, commas or spaces, counts as 1. Any other
            // text must be a whole number, else a message is shown and the scan is not handled.
            if (!ScanControl.GetQtyScan(out int qty))
                return;
            _model.OnScan(bCode, qty, onGetBcData);
        }
        void OnInput(object sender, EventArgs e)
        {
            OnInput();
        }
        /// <summary>
        /// Обработка нажатия на кнопку ввода
        /// </summary>
        void OnInput()
        {
            string bCode = ScanControl.BarCodeTxt;
            // First press looks up the code; once the page is filled, the next press adds the log
            // row.
            if (!_model.IsFillScanPage)
            {
                if (string.IsNullOrEmpty(bCode))
                {
                    MessageBox.Show("Введите штрихкод (артикул)!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // поиск в базе и заполнение
                ParentDlg.OnScan(this, bCode);
            }
            else
            {
                _ = TryInput();
            }
        }
        /// <summary>
        /// Ввод новой записи после заполнения полей, или просто, кнопкой ввод
        /// </summary>
        public bool TryInput()
        {
            // Проверка количества
            int qty = -1;
            // The parse result is ignored; qty is judged only by the value, so 0 and negatives are
            // rejected.
            Core.ServiceFunc.TryParseInt(ScanControl.ScaningQtyTxt, out qty);
            if (qty <= 0)
            {
                MessageBox.Show(
                    " Ошибка добавления товара в журнал!\n\rКоличество упаковок/единиц должно быть целым положительным числом!",
                    "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // добавление
            if (_model.AddLogRow(qty))
            {
                // The page goes back to scan state only when the row was added; on failure the
                // entered data stays.
                _model.IsFillScanPage = false;
                ShowHideItems();
                return true;
            }
            return false;
        }
        void OnCancel(object sender, EventArgs e)
        {
            if (_model.IsFillScanPage)
            {
                _model.IsFillScanPage = false;
                ShowHideItems();
            }
            else
            {
                // Cancel with nothing filled leaves the whole job dialog.
                ParentDlg.Exit();
            }
        }
        /// <summary>
        /// Заполнение данных о найденном объекте штриход
        /// </summary>
        public void FIllData()
        {
            ScanControl.FIllData();

            _model.AnalyzeArticleData();

            ShowHideItems();
        }
        /// <summary>
        /// Формирование страницы в зависимости от состояния модели
        /// </summary>
        public void ShowHideItems()
        {
            ScanControl.ShowHideItems();
            InfoLayout.IsVisible = _model.IsFillScanPage;

            AllQtyLayout.IsVisible = _model.IsFillScanPage && !_model.IsArticleEmpty;
            BillLayout.IsVisible = _model.IsFillScanPage && !_model.IsArticleEmpty;

            ArticleLB.FormattedText = _model.ArticleLBText;
            ArticleLB.BackgroundColor = _model.ArticleLBColor;
            SumQtyLB.Text = _model.SumQtyLBText;
            SOLB.Text = _model.QtyDoc;

            btNo.IsVisible = _model.IsFillScanPage;

            // The marking code block needs a filled page, mark moving turned on and a marked
            // article.
            MarkLayout.IsVisible = (_model.IsFillScanPage && MainActivity.Instance.IsMarkMoving && _model.IsMarked);

            BarcodeMARKEB.Text = _model.Mark;
            MarkErrCtrl.CheckMark();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ScanControl.OnAppearing();
            // Subscribed on appearing and removed on disappearing so hardware Enter only acts
            // while this page is shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            ScanControl.OnDisappearing();
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }
        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            // Only a hardware keyboard's Enter triggers input.
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.IsInputKeybDev)
            {
                OnInput();
            }
        }
        // событие ввести завершено
        void OnBarcodeChanged(object sender, EventArgs e)
        {
            OnInput();
        }
    }
}
