using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Scanner;

namespace DraneRex.INVT
{
    /// <summary>
    /// Вкладки инвентаризации: сканирование, журнал, упаковочные листы, завершение
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVTProcDlg : TabbedPage, IInputQuantityDlg
    {
        INVTContinueDlg _parent;
        INVTProcModel _model;
        IScanner _scanner;

        public event EventHandler<string> Scan;

        public INVTProcPageScan ScanPage => PageScan;
        public INVTProcPageLog LogPage => PageLog;
        public PKPage PKPage => PagePK;
        public bool IsNeedReloadSpec { get; set; }
        public MainModel MainModel => _model.INVTModel.MainModel;
        public InputQuantityDlg InputQuantityDlg { get; set; }

        public INVTProcDlg(INVTContinueDlg parent, INVTModel model)
        {
            _parent = parent;
            InitializeComponent();

            // The model receives PageLog before any page receives the model.
            _model = new INVTProcModel(model, PageLog);
            BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model, OnScan, Exit);
            PageLog.SetModel(_model);
            PageEnd.SetModel(_model);
            PagePK.SetData(MainModel, model.ProcData.JobID.ToString(), "INVT", OnDeletePK);

            // OnScan must be subscribed first: GetScanner receives the current delegate value of
            // Scan, which would be null before this line.
            Scan += OnScan;
            _scanner = MainModel.GetScanner(Scan);
            _scanner?.Open();

            CurrentPageChanged += OnCurrentPageChanged;
            EnableDisable();

            // Завершённая инвентаризация не сканируется
            if (model.ProcData.IsEnded)
            {
                // With the scan tab removed, OnScan checks Children.Contains(PageScan) and routes
                // nothing to it.
                Children.Remove(ScanPage);
                LogPage.ReloadLog();
            }
            ReloadPKPage();
        }

        /// <summary>
        /// Уход со страницы сканирования с заполненными данными: добавить их в журнал?
        /// </summary>
        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            // Leaving the scan tab while scanned data is still unsaved asks whether to write it to
            // the log first.
            if (CurrentPage != PageScan && _model.IsFillScanPage)
            {
                MessageBox.Show(string.Format("Добавить в журнал просканированный товар \"{0}\" ?", _model.BarCodeEBText), "Внимание!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        // If the user agreed but TryInput rejects the entry (bad quantity, or an
                        // item outside the strict list), go back to the scan tab and keep the
                        // data.
                        if (ev == DialogResult.Yes && !PageScan.TryInput())
                        {
                            CurrentPage = PageScan;
                            return;
                        }
                        _model.IsFillScanPage = false;
                        PageScan.ShowHideItems();
                        ReloadPages();
                    });
            }
            else
                ReloadPages();
        }

        private void ReloadPages()
        {
            if (CurrentPage == PageLog)
                PageLog.ReloadLog();
        }

        public void OnScan(object sender, string e)
        {
            // Scans are ignored while the quantity input dialog is open.
            if (InputQuantityDlg != null)
                return;
            _scanner?.Activate(false);
            // Newline, space and NUL characters around the scanner text are trimmed. An empty
            // result means there is nothing to process.
            string barcode = BarcodeRecognizer.IsBarcodeWithPrice(SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' }), out _, out _);
            if (!string.IsNullOrEmpty(barcode))
            {
                // On the log tab the scan can search the log instead. Answering No sends it to the
                // scan tab.
                if (CurrentPage == PageLog)
                {
                    MessageBox.Show(string.Format("Найти товар со штрихкодом {0} в журнале?", barcode), "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes)
                            PageLog.FindInLogEAN(barcode);
                        else
                            PageScan.OnScan(barcode, OnGetBCData);
                    });
                }
                else if (Children.Contains(PageScan))
                    PageScan.OnScan(barcode, OnGetBCData);
            }
            _scanner?.Activate(true);
        }

        /// <summary>
        /// (true, "") - данные товара получены; (true, лист) - добавлен упаковочный лист; false - нечего вводить
        /// </summary>
        private void OnGetBCData(object sender, Tuple<bool, string> e)
        {
            if (e.Item1 && string.IsNullOrEmpty(e.Item2))
            {
                SelectedItem = PageScan;
                PageScan.FIllData();
                return;
            }
            // Item1 true with a non-empty Item2 means a packing list was added, so the
            // packing-list tab may need to appear.
            if (e.Item1)
                ReloadPKPage();
            _model.IsFillScanPage = false;
            PageScan.ShowHideItems();
        }

        public void Exit() => Exit(false);

        public void Exit(bool isDeleted)
        {
            // Nulling _scanner makes a repeated Exit skip the close and the unsubscribe.
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            // After deletion the parent is not refreshed. The model closes the continue dialog
            // instead.
            if (!isDeleted)
                _parent.Refresh();
            _parent.CloseProcDlg();
            if (isDeleted)
                _model.INVTModel.CloseCurActiveDlg(true);
        }

        protected override bool OnBackButtonPressed()
        {
            Exit();
            // Returning true consumes the back press, so navigation goes only through Exit.
            return true;
        }

        public void EnableDisable()
        {
            PageLog.EnableDisable();
            PageEnd.EnableDisable();
        }

        /// <summary>
        /// Вкладка упаковочных листов видна, пока в инвентаризации есть листы
        /// </summary>
        public void ReloadPKPage()
        {
            if (MainModel.IsPersistPKInProc(_model.INVTModel.ProcData.JobID.ToString(), "INVT"))
            {
                if (!Children.Contains(PKPage))
                    Children.Insert(Children.IndexOf(PageLog) + 1, PKPage);
                PKPage.ReloadData();
            }
            else if (Children.Contains(PKPage))
                Children.Remove(PKPage);
        }

        public void OnDeletePK(object obj, string pk)
        {
            _model.DeletePKDB(pk);
            ReloadPKPage();
            LogPage.ReloadLog();
        }
    }
}
