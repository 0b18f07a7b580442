/*
 * Hosts a three-tab pre-order processing screen whose spec, control and end pages all share one
 * PORDProcModel built from the given PORDModel. The constructor hooks OnScan to the Scan event,
 * hands that event to MainModel to obtain a scanner, and opens the scanner. Each scan is trimmed
 * and run through the barcode recognizer. It reaches the control page only while the process is
 * not ended. Switching to the spec tab reloads it, and Exit closes the scanner before the parent
 * is notified.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex;
using DraneRex.Core;
using DraneRex.Scanner;

namespace DraneRex.PORD
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PORDProcDlg : TabbedPage
    {
        private PORDContinueDlg _parent;
        private PORDProcModel _model;
        private IScanner _scanner = null;
        public event EventHandler<string> Scan;

        public bool IsNeedReloadSpec { get; set; } = true;

        public PORDProcPageSpec SpecPage
        {
            get { return PageSpec; }
        }
        public PORDProcPageCtrl CtrlPage
        {
            get { return PageCtrl; }
        }

        public PORDProcPageEnd EndPage
        {
            get { return PageEnd; }
        }

        public MainModel MainModel { get { return _model.PORDModel.MainModel; } }

        public PORDProcDlg(PORDContinueDlg parent, PORDModel model)
        {
            _parent = parent;
            InitializeComponent();
            _model = new PORDProcModel(model);
            CtrlPage.SetModel(_model);
            SpecPage.SetModel(_model);
            EndPage.SetModel(_model);
            Scan += OnScan;
            _scanner = MainModel.GetScanner(Scan);
            if (_scanner != null)
                _scanner.Open();
            CurrentPageChanged += OnCurrentPageChanged;
            // An already ended process gets no control tab, so only the spec and end pages remain.
            if (model.ProcData.IsEnded)
                Children.Remove(CtrlPage);
        }

        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            if (CurrentPage == SpecPage)
                SpecPage.ReloadSpec();
        }

        public void OnScan(object sender, string e)
        {
            // The scanner is switched off while a code is handled and switched back on afterwards,
            // so no second read arrives mid-handling.
            if (_scanner != null)
                _scanner.Activate(false);
            Thread.Sleep(500);
            string cod = SafeString.AvoidNull(e).Trim(new char[] { '\n', ' ', '\0' });
            // Only the returned code is used here; the price outputs are discarded.
            cod = BarcodeRecognizer.IsBarcodeWithPrice(cod, out decimal? price, out int? priceCode);
            if (!string.IsNullOrEmpty(cod) && !_model.PORDModel.ProcData.IsEnded)
                CtrlPage.OnScan(cod);
            if (_scanner != null)
                _scanner.Activate(true);
        }

        public void EnableDisable()
        {
            EndPage.EnableDisable();
        }

        public void Exit()
        {
            Exit(false);
        }

        public void Exit(bool isDeleted)
        {
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            // A deleted process skips the parent refresh; instead the continue dialog is closed
            // after this dialog.
            if (!isDeleted)
                _parent.Refresh();
            _parent.CloseProcDlg();
            if (isDeleted)
                _model.PORDModel.CloseContinueDlg();
        }
    }
}
