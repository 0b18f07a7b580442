using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Scanner;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.DISC
{
    /// <summary>
    /// Уценка: сканирование с причиной, журнал, печать этикеток и завершение
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DISCProcDlg : TabbedPage
    {
        DISCModel _model;
        DISCProcModel _procModel;
        IScanner _scanner;

        public event EventHandler<string> Scan;

        public DISCProcPageScan ScanPage => PageScan;
        public DISCProcPageLog LogPage => PageLog;

        public DISCProcDlg(DISCModel model)
        {
            _model = model;
            InitializeComponent();
            // The process model is created after InitializeComponent because it needs PageLog.
            _procModel = new DISCProcModel(model, PageLog);
            BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_procModel);
            PageLog.SetModel(_procModel);
            PageEnd.SetModel(_procModel);

            // The handler is attached before GetScanner, so the scanner is given an event that
            // already has a subscriber.
            Scan += OnScan;
            _scanner = model.MainModel.GetScanner(Scan);
            // With no scanner, codes can only be typed on the scan page.
            _scanner?.Open();

            // The log is reloaded each time its tab is shown, so it includes the scans made on the
            // scan tab.
            CurrentPageChanged += (s, e) =>
            {
                if (CurrentPage == PageLog)
                    PageLog.ReloadLog();
            };
            // An ended job gets no scan tab, and its log is loaded at once.
            if (model.ProcData.IsEnded)
            {
                Children.Remove(PageScan);
                PageLog.ReloadLog();
            }
            EnableDisable();
        }

        public void OnScan(object sender, string e)
        {
            string barcode = SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' });
            // Scans are ignored once the scan tab is removed. A scan also switches to the scan
            // tab.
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
            // The scanner is closed and the handler detached only once; a second Exit call skips
            // this block.
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            _model.CloseProcDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            Exit();
            // Returning true stops the default back navigation; the model closes the dialog
            // instead.
            return true;
        }
    }
}
