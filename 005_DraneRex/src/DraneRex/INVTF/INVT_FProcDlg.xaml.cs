using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.INVT;
using DraneRex.Scanner;

namespace DraneRex.INVTF
{
    /// <summary>
    /// Вкладки инвентаризации по файлам: сканирование, журнал, завершение с выгрузкой файлов
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVT_FProcDlg : TabbedPage, IInputQuantityDlg
    {
        INVT_FContinueDlg _parent;
        INVTProcModel _model;
        IScanner _scanner;

        public event EventHandler<string> Scan;

        public INVTProcPageScan ScanPage => PageScan;
        public INVT_FProcPageLog LogPage => PageLog;
        public bool IsNeedReloadSpec { get; set; }
        public InputQuantityDlg InputQuantityDlg { get; set; }

        public INVT_FProcDlg(INVT_FContinueDlg parent, INVT_FModel model)
        {
            _parent = parent;
            InitializeComponent();

            // The same INVTProcModel as in INVTProcDlg serves the file-based pages.
            _model = new INVTProcModel(model, PageLog);
            BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model, OnScan, Exit);
            PageLog.SetModel(_model);
            PageEnd.SetModel(_model);

            Scan += OnScan;
            _scanner = model.MainModel.GetScanner(Scan);
            _scanner?.Open();

            CurrentPageChanged += OnCurrentPageChanged;
            EnableDisable();

            // For an ended job the scan tab is removed, and OnScan checks
            // Children.Contains(PageScan) before using it.
            if (model.ProcData.IsEnded)
            {
                Children.Remove(ScanPage);
                LogPage.ReloadLog();
            }
        }

        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            if (CurrentPage != PageScan && _model.IsFillScanPage)
            {
                MessageBox.Show(string.Format("Добавить в журнал просканированный товар \"{0}\" ?", _model.BarCodeEBText), "Внимание!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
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
            string barcode = BarcodeRecognizer.IsBarcodeWithPrice(SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' }), out _, out _);
            // Unlike INVTProcDlg, a scan never searches the log. It goes only to the scan tab, if
            // present.
            if (!string.IsNullOrEmpty(barcode) && Children.Contains(PageScan))
                PageScan.OnScan(barcode, OnGetBCData);
            _scanner?.Activate(true);
        }

        private void OnGetBCData(object sender, Tuple<bool, string> e)
        {
            // There are no packing lists here, so any true result means item data to fill in.
            if (e.Item1)
            {
                SelectedItem = PageScan;
                PageScan.FIllData();
                return;
            }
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
            if (!isDeleted)
                _parent.Refresh();
            _parent.CloseProcDlg();
            // After deletion the model closes the continue dialog in place of a refresh.
            if (isDeleted)
                _model.INVT_FModel.CloseCurActiveDlg(true);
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
    }
}
