using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Scanner;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Комплектация заказа: сканирование, журнал собранного, спецификация заказа, завершение
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIProcDlg : TabbedPage
    {
        private readonly OCPIContinueDlg _parent;
        private readonly OCPIProcModel _model;
        private IScanner _scanner;

        public event EventHandler<string> Scan;

        public OCPIProcModel OCPIProcModel => _model;
        public MainModel MainModel => _model.MainModel;
        public OCPIProcPageSpec SpecPage => PageSpec;

        public OCPIProcDlg(OCPIContinueDlg parent, OCPIModel model)
        {
            _parent = parent;
            InitializeComponent();
            _model = new OCPIProcModel(model);
            BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model);
            PageLog.SetModel(_model);
            PageSpec.SetModel(_model);
            PageEnd.SetModel(_model);

            // A finished pick takes no more scans: the scan tab is dropped and the scanner is not opened.
            if (model.ProcData.IsEnded)
                Children.Remove(PageScan);
            else
            {
                Scan += OnScan;
                // The event's delegate is passed as it is at this moment, so OnScan must be
                // subscribed first; a handler added later is not seen through it.
                _scanner = MainModel.GetScanner(Scan);
                _scanner?.Open();
            }
            // Spec and log are reloaded only when their tab becomes current, and once below for
            // the starting tab.
            CurrentPageChanged += (sndr, ev) => ReloadPages();
            ReloadPages();
        }

        public void ReloadPages()
        {
            if (CurrentPage == PageSpec)
                PageSpec.ReloadSpec();
            else if (CurrentPage == PageLog)
                PageLog.ReloadLog();
        }

        private void OnScan(object sender, string e)
        {
            // Newline, space and NUL at either end are trimmed; a scan made only of these is
            // ignored.
            string barcode = SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' });
            if (string.IsNullOrEmpty(barcode))
                return;
            // The scanner is off only while OnScan runs; if it opens a dialog and returns,
            // scanning resumes while that dialog is still shown.
            _scanner?.Activate(false);
            CurrentPage = PageScan;
            PageScan.OnScan(barcode);
            _scanner?.Activate(true);
        }

        public void Exit()
        {
            // Exit can run from the back button and from the pages; the scanner is closed once,
            // while the parent is refreshed and closed on every call.
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            _parent.Refresh();
            _parent.CloseProcDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            Exit();
            return true;
        }
    }
}
