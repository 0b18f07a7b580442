using System;
using Android.Media;
using Android.Views;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVProcPageScan : ContentPage
    {
        ORCVProcModel _model;
        LayoutCtrl _layoutInfo;
        public ORCVProcPageScan()
        {
            InitializeComponent();
            _layoutInfo = new LayoutCtrl();
            layoutBC.AddContain(_layoutInfo);

            SizeChanged += OnSizeChanged;
        }

        public ORCVProcDlg ParentDlg
        {
            get
            {
                return ((ORCVProcDlg)Parent);
            }
        }

        void OnSizeChanged(object sender, EventArgs e)
        {
            BarcodeMARKEB.HeightRequest = MainActivity.BaseControl.MinSizeEdit * 3;
        }

        /// <summary>
        /// Последняя выбранная причина несоответствия; -1 - не выбрана
        /// </summary>
        public int CurMismReasonId { get; set; } = UserSettings.ORCV_IWFR.GetMismReason();

        public void SetModel(ORCVProcModel model)
        {
            _model = model;
            CrashSW.IsVisible = _model.ProcData.IsFixCauseDivergence;

            BindingContext = _model;

            ScanControl.SetModel(model);

            MarkErrCtrl.Model = _model;

            ShowHideItems();

            // ParentDlg casts Parent, so SetModel must run after the page is attached to an
            // ORCVProcDlg.
            btScan.SetScanEvent(ParentDlg.OnScan);
        }

        public void OnScan(string bCode, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            // Makes this page current before the model handles the scan.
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
            return;

        }

        void OnInput()
        {
            string barcode = ScanControl.BarCodeTxt;

            // Two modes. In scan mode the typed text is sent as a scan. In fill mode the current
            // quantity is committed to the log.
            if (!_model.IsFillScanPage)
            {
                if (string.IsNullOrEmpty(barcode))
                {
                    MessageBox.Show("Введите штрихкод (артикул)!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ParentDlg.OnScan(this, barcode);
                return;
            }

            TryInput(
              (sndr, ev) => //resAdd
              { }
              );
        }

        public void TryInput(EventHandler<bool> resAdd)
        {
            // Starts at -1 so that, if TryParseInt leaves it unset, the check below still rejects
            // it. Zero and negatives are refused too.
            int qty = -1;
            ServiceFunc.TryParseInt(ScanControl.ScaningQtyTxt, out qty);
            if (qty <= 0)
            {
                MessageBox.Show(" Ошибка добавления товара в журнал!" +
                                "\n\rКоличество упаковок/единиц должно быть целым положительным числом!",
                                "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The caller's callback gets exactly one result on every path: false here, true or
                // false from AddLogRow.
                resAdd(null, false);
                return;
            }

            _model.AddLogRow(qty,
              (sndr, ev) => //resAdd
              {
              if (ev)
              {
                // The page returns to scan mode only after the row is added. On failure the filled
                // data stays on screen for correction.
                _model.IsFillScanPage = false;

                ShowHideItems();

                resAdd(null, true);
              }
              else
                resAdd(null, false);
              });
            }

        /// <summary>
        /// Приём брака включается с выбором причины несоответствия; отказ от выбора его выключает
        /// </summary>
        void OnCrash(object sender, EventArgs e)
        {
            _model.IsCrash = CrashSW.IsToggled;
            if (!_model.IsCrash)
                return;
            Navigation.PushModalAsync(new ORCVMismReasonDlg(ParentDlg, (sndr, reason) =>
            {
                Navigation.PopModalAsync();
                if (reason == null)
                    CrashSW.IsToggled = false;
            }));
        }

        void OnCancel(object sender, EventArgs e)
        {
            // Cancel first leaves fill mode. Only a second cancel from scan mode exits the dialog.
            if (_model.IsFillScanPage)
            {
                _model.IsFillScanPage = false;

                ShowHideItems();
            }
            else
            {
                ParentDlg.Exit();
            }
        }

        public void FIllData()
        {
            ScanControl.FIllData();

            _model.AnalyzeArticleData();

            ShowHideItems();
        }

        public void ShowHideItems()
        {
            ScanControl.ShowHideItems();

            InfoLayout.IsVisible = _model.IsFillScanPage;
            AllQtyLayout.IsVisible = _model.IsFillScanPage && !_model.IsArticleEmpty;

            BillLayout.IsVisible = _model.IsFillScanPage && !_model.IsArticleEmpty;
            ArticleLB.FormattedText = _model.ArticleLBText;
            ArticleLB.BackgroundColor = _model.ArticleLBColor;
            SumQtyLB.Text = _model.SumQtyLBText;
            ORLB.Text = _model.QtyDoc;

            btNo.IsVisible = _model.IsFillScanPage;

            MarkLayout.IsVisible = _model.IsFillScanPage && MainActivity.Instance.IsMarkMoving && _model.IsMarked ;

            BarcodeMARKEB.Text = _model.Mark;

            //slot info 
            decimal x, y;
            x = y = 0;
            // x and y are reset before the call so SetText always gets defined numbers. An empty
            // info string hides the slot expander.
            string info = _model.MainModel.GetLayout(_model.Article, out x, out y);
            _layoutInfo.SetText(info, x, y);
            layoutBC.IsVisible = !string.IsNullOrEmpty(info);


            MarkErrCtrl.CheckMark();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            ScanControl.OnAppearing();

            // The handler is subscribed here and removed in OnDisappearing. This keeps hardware
            // Enter from reaching hidden pages and stops duplicate subscriptions when the page
            // reappears.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            ScanControl.OnDisappearing();
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter triggers input only when keyboard-device input is on.
            if (keyCode == Keycode.Enter
            && MainActivity.IsInputKeybDev)
            {
                OnInput();
            }

            return;
        }

        void OnBarcodeChanged(object sender, EventArgs e)
        {
            OnInput();
        }
    }
}
