using System;
using System.Linq;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Objects;
using System.Collections.ObjectModel;

namespace DraneRex.ORSH
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORSHInfoDlg : ContentPage
    {
        /// <summary>
        /// Summary dialog for a document job; totals are computed once in the constructor, so later
        /// changes to the spec rows are not reflected.
        /// </summary>
        private ORSHProcPageEnd _parent;
        private ObservableCollection<ORSHSpecRow> SpecRows => _parent.ParentDlg.SpecPage.SpecRows;
        private Callemex_ORSHJob ProcData => _parent.ParentDlg.ORSHProcModel.ORSHModel.ProcData;

        public ORSHInfoDlg(ORSHProcPageEnd parent)
        {
            _parent = parent;
            InitializeComponent();
            QtyArtLB.Text = SpecRows.Count().ToString();
            decimal qtyDoc = 0;
            decimal qtyScan = 0;
            decimal qtyDeviation = 0;
            // Deviation is scanned minus ordered per row, summed; e.g. rows (ordered 5, scanned 3)
            // and (2, 4) give -2 + 2 = 0. An empty spec list shows zeros.
            foreach (var r in SpecRows)
            {
                qtyDoc += r.Quantity;
                qtyScan += r.QuantityScan;
                qtyDeviation += r.QuantityScan - r.Quantity;
            }
            QtyDocLB.Text = qtyDoc.ToString();
            QtyRealLB.Text = qtyScan.ToString();
            QtyDeviationLB.Text = qtyDeviation.ToString();
        }

        private void OnOK(object sender, EventArgs e)
        {
            _parent.CloseInfoDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseInfoDlg();
            // Returning true consumes the back press; the parent closes the dialog instead.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btOK.Focus();
            // Subscribed on appear and removed on disappear so Enter reaches only the visible
            // dialog and the handler is not added twice.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                _parent.CloseInfoDlg();
            }
        }
    }
}
