/*
 * Displays summary totals for the current job's specification and closes through the parent page.
 * SpecRows and ProcData are reached through the parent's ParentDlg. The specification is reloaded
 * first when it has been flagged as stale. The OK button, the back button and every key press all
 * call _parent.CloseInfoDlg.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.SWPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPIInfoDlg : ContentPage
    {
        private SWPIProcPageEnd _parent;

        private ObservableCollection<SWPISpecRow> SpecRows
        {
            get { return _parent.ParentDlg.SpecPage.SpecRows; }
        }

        private Callemex_SWPIJob ProcData
        {
            get { return _parent.ParentDlg.SWPIProcModel.SWPIModel.ProcData; }
        }

        public SWPIInfoDlg(SWPIProcPageEnd parent)
        {
            _parent = parent;
            InitializeComponent();

            // The flag is set when a log row's quantity is edited, so reloading here keeps the
            // totals in line with those edits.
            if (_parent.ParentDlg.IsNeedReloadSpec)
            {
                _parent.ParentDlg.SpecPage.ReloadSpec();
            }

            // The article count is the number of specification rows, while the totals below sum
            // quantities across those rows.
            QtyArtLB.Text = SpecRows.Count().ToString();

            decimal qtyRequest = 0;
            decimal qtyReading = 0;
            foreach (var row in SpecRows)
            {
                qtyRequest += row.RequestedQuantity;
                qtyReading += row.QuantityScan;
            }
            QtyDocLB.Text = qtyRequest.ToString();
            QtyRealLB.Text = qtyReading.ToString();
            // The deviation is requested minus scanned. For example, 10 requested and 7 scanned
            // gives 3, and over-scanning gives a negative value.
            QtyDeviationLB.Text = (qtyRequest - qtyReading).ToString();
        }

        private void OnOK(object sender, EventArgs e)
        {
            _parent.CloseInfoDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseInfoDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        /// <summary>
        /// Any key closes the page, not only Enter, and this does not depend on IsHardwareKeys.
        /// </summary>
        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            _parent.CloseInfoDlg();
        }
    }
}
