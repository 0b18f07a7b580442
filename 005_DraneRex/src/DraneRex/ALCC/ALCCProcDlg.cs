using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Scanner;

namespace DraneRex.ALCC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCProcDlg : TabbedPage
    {
        private readonly ALCCContinueDlg _parent;
        private readonly ALCCProcModel _model;
        private IScanner _scanner;

        public event EventHandler<string> Scan;

        public ALCCProcPageScan ScanPage => PageScan;
        public ALCCProcPageLog LogPage => PageLog;
        public ALCCProcPageSpec SpecPage => PageSpec;
        public ALCCProcPageOR ORPage => PageOR;

        public bool IsNeedReloadSpec { get; set; } = true;

        public ALCCProcDlg(ALCCContinueDlg parent, ALCCModel model)
        {
            _parent = parent;
            InitializeComponent();
            _model = new ALCCProcModel(model, PageLog);
            BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model);
            PageLog.SetModel(_model);
            PageSpec.SetModel(_model);
            PageOR.SetModel(_model);
            PageEnd.SetModel(_model);

            // Заказ поставщика - только в подсчёте по заказу
            if (!model.ProcData.IsByOR)
                Children.Remove(PageOR);

            // The handler is attached before GetScanner receives the event.
            Scan += OnScan;
            _scanner = model.MainModel.GetScanner(Scan);
            _scanner?.Open();

            CurrentPageChanged += (sndr, ev) => ReloadPages();
            // Ended jobs get no scan page, and OnScan then ignores every scan.
            if (model.ProcData.IsEnded)
            {
                Children.Remove(PageScan);
                PageLog.ReloadLog();
            }
            EnableDisable();
        }

        private void ReloadPages()
        {
            if (CurrentPage == PageLog)
                PageLog.ReloadLog();
            else if (CurrentPage == PageSpec)
                PageSpec.ReloadSpec();
            else if (CurrentPage == PageOR)
                PageOR.ReloadSpec();
        }

        public void OnScan(object sender, string e)
        {
            // Drops the newline, space and NUL characters around the read.
            string barcode = SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' });
            if (string.IsNullOrEmpty(barcode) || !Children.Contains(PageScan))
                return;
            // The scanner is paused while one scan is processed, so a second read does not
            // interleave.
            _scanner?.Activate(false);
            CurrentPage = PageScan;
            PageScan.OnScan(barcode);
            _scanner?.Activate(true);
        }

        public void EnableDisable()
        {
            PageLog.EnableDisable();
            PageEnd.EnableDisable();
        }

        public void Exit()
        {
            Exit(false);
        }

        public void Exit(bool isDeleted)
        {
            // The scanner is closed only once. A repeated Exit skips this block.
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            // A deleted job is not refreshed. Instead, the continue dialog is closed after the
            // process dialog.
            if (!isDeleted)
                _parent.Refresh();
            _parent.CloseProcDlg();
            if (isDeleted)
                _model.ALCCModel.CloseContinueDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            Exit();
            // Returning true consumes the back press. Exit does the closing.
            return true;
        }
    }
}
