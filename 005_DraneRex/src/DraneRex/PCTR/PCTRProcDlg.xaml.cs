using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Scanner;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Контроль цен: сканирование ценников, журнал, завершение
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PCTRProcDlg : TabbedPage
    {
        PCTRContinueDlg _parent;
        PCTRProcModel _model;
        IScanner _scanner;

        public event EventHandler<string> Scan;

        public PCTRProcPageScan ScanPage => PageScan;

        public PCTRProcDlg(PCTRContinueDlg parent, PCTRModel model)
        {
            _parent = parent;
            InitializeComponent();
            _model = new PCTRProcModel(model, PageLog);
            BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model);
            PageLog.SetModel(_model);
            PageEnd.SetModel(_model);

            // The handler must be added before Scan is passed on. Delegates are immutable, so the
            // scanner receives the invocation list as it is at this point.
            Scan += OnScan;
            _scanner = model.MainModel.GetScanner(Scan);
            // _scanner may be null. Every later use checks for that.
            _scanner?.Open();

            // The log is re-read each time its tab is shown, so rows added on the scan page appear
            // there.
            CurrentPageChanged += (s, e) =>
            {
                if (CurrentPage == PageLog)
                    PageLog.ReloadLog();
            };
            // For an ended job the scan page is removed, and OnScan then ignores all scans.
            if (model.ProcData.IsEnded)
            {
                Children.Remove(PageScan);
                PageLog.ReloadLog();
            }
            EnableDisable();
        }

        public void OnScan(object sender, string e)
        {
            // Newline, space and NUL characters are cut from both ends of the scanned text.
            string barcode = SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' });
            // Scans are dropped once the scan page is gone, that is, once the job has ended.
            if (!string.IsNullOrEmpty(barcode) && Children.Contains(PageScan))
            {
                CurrentPage = PageScan;
                PageScan.OnScan(barcode);
            }
        }

        public void EnableDisable()
        {
            PageLog.EnableDisable();
            PageEnd.EnableDisable();
        }

        public void Exit() => Exit(false);

        public void Exit(bool isDeleted)
        {
            // Exit may run more than once. The scanner is closed and the handler detached only the
            // first time.
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            _parent.CloseProcDlg(isDeleted);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true keeps the platform from closing the page itself. The parent closes it
            // in CloseProcDlg.
            Exit();
            return true;
        }
    }
}
