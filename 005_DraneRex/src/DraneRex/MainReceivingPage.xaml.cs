using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex
{
    /// <summary>
    /// Menu of the receiving group (ProcessGroupTypes.RCV): goods receipt, transfer receipt, both together, supplier order.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainReceivingPage : ContentPage
    {
        private readonly ModePage _parent;

        public MainReceivingPage(ModePage parent)
        {
            InitializeComponent();

            _parent = parent;
            BodyStack.BackgroundColor = BaseControl.BackGroundColor;

            // Each command is enabled only when the user holds the matching right; the combined one needs both.
            ciORCV.IsEnabled = _parent.MainModel.IsRight(CallemexRights.ORCV, "ORCV");
            ciIWFR.IsEnabled = _parent.MainModel.IsRight(CallemexRights.IWFR, "IWFR");
            ciORCV_IWFR.IsEnabled = ciORCV.IsEnabled && ciIWFR.IsEnabled;
            ciORDZ.IsEnabled = _parent.MainModel.IsRight(CallemexRights.ORDZ, "ORDZ");

            SMVersion.Text = parent.MainModel.GetVersionTxt();
        }

        private void OnORCV(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.ORCV);

        private void OnIWFR(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.IWFR);

        private void OnORCV_IWFR(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.ORCV_IWFR);

        private void OnORDZ(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.ORDZ);

        private void OnSelectProcess(ProcessTypes procType)
        {
            // All commands are disabled first, so a second tap cannot start another process while the page closes.
            BodyStack.IsEnabled = false;
            _parent.CloseReceivingPage();
            _parent.SelectProcess(procType);
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseReceivingPage();
            return true;
        }
    }
}
