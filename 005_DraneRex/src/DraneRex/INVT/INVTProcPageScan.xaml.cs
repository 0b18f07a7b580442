using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Dialogs;

namespace DraneRex.INVT
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVTProcPageScan : ContentPage
    {
        private INVTProcModel _model;
        private EventHandler<string> _onScan;
        private Action _onExit;
        // Страница сканирования INVTProcDlg и INVT_FProcDlg
        public TabbedPage ParentDlg => (TabbedPage)Parent;

        public INVTProcPageScan()
        {
            InitializeComponent();
        }

        public void SetModel(INVTProcModel model, EventHandler<string> onScan, Action onExit)
        {
            _model = model;
            _onScan = onScan;
            _onExit = onExit;
            BindingContext = _model;
            ScanControl.SetModel(model);
            ShowHideItems();
            btScan.SetScanEvent(onScan);
        }

        /// <summary>
        /// The comment is read only while its layout is visible, that is, only for an item with an
        /// empty article.
        /// </summary>
        private string Comment => CommentLayout.IsVisible ? CommentEB.Text?.Trim() ?? string.Empty : string.Empty;

        /// <summary>
        /// Количество и комментарий на странице относятся к предыдущей строке, которую новый скан записывает в журнал
        /// </summary>
        public void OnScan(string bCode, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            ParentDlg.CurrentPage = this;
            // A scan is dropped when the quantity field cannot be read.
            if (!ScanControl.GetQtyScan(out int qty))
                return;
            _model.OnScan(bCode, Comment, qty, onGetBcData);
        }

        void OnInput(object sender, EventArgs e)
        {
            // With nothing filled in, Input acts as a scan of the typed barcode. Otherwise it
            // commits the filled data.
            if (!_model.IsFillScanPage)
            {
                if (string.IsNullOrEmpty(ScanControl.BarCodeTxt))
                {
                    MessageBox.Show("Введите штрихкод (артикул)!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                _onScan(this, ScanControl.BarCodeTxt);
            }
            else
                _ = TryInput();
        }

        public bool TryInput()
        {
            // A failed parse leaves qty at 0, which is rejected below.
            Core.ServiceFunc.TryParseInt(ScanControl.ScaningQtyTxt, out int qty);
            if (qty <= 0)
            {
                MessageBox.Show(" Ошибка добавления товара в журнал!\n\rКоличество упаковок/единиц должно быть целым положительным числом!",
                    "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Товар не из строгого списка в журнал не записывается
            if (_model.IsPersist && !_model.AddLogRow(qty, Comment, true))
                return false;
            _model.IsFillScanPage = false;
            ShowHideItems();
            return true;
        }

        void OnCancel(object sender, EventArgs e)
        {
            // The first Cancel discards the filled data. A Cancel with nothing filled exits the
            // process.
            if (_model.IsFillScanPage)
            {
                _model.IsFillScanPage = false;
                ShowHideItems();
            }
            else
                _onExit();
        }

        public void FIllData()
        {
            ScanControl.FIllData();
            _model.AnalyzeArticleData();
            // The comment is cleared for each newly filled item.
            CommentEB.Text = string.Empty;
            ShowHideItems();
        }

        public void ShowHideItems()
        {
            ScanControl.ShowHideItems();
            InfoLayout.IsVisible = _model.IsFillScanPage;
            // Totals show for a known article and the comment shows for an empty one. They are
            // never visible together.
            AllQtyLayout.IsVisible = _model.IsFillScanPage && !_model.IsArticleEmpty;
            CommentLayout.IsVisible = _model.IsFillScanPage && _model.IsArticleEmpty;
            ArticleLB.FormattedText = _model.ArticleLBText;
            ArticleLB.BackgroundColor = _model.ArticleLBColor;
            SumQtyLB.Text = _model.SumQtyLBText;
            btNo.IsVisible = _model.IsFillScanPage;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ScanControl.OnAppearing();
            // Subscribed only while the page is shown. The unsubscribe in OnDisappearing keeps
            // returns to the page from adding the handler twice.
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
            // Enter counts as Input only when the keyboard input device is active.
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.IsInputKeybDev)
                OnInput(this, EventArgs.Empty);
        }
    }
}
