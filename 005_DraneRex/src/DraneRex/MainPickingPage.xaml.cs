/*
 * Menu page offering picking, shipping and pre-order processes, with each tile enabled only when
 * the parent's model grants the matching right. Choosing a tile disables the page, closes it
 * through the parent and then asks the parent to start the chosen process, while the back button
 * only closes it.
 */
using System;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPickingPage : ContentPage
    {
        private ModePage _parent;
        public MainPickingPage(ModePage parent)
        {
            InitializeComponent();
            
            _parent = parent;
            BodyStack.BackgroundColor = BaseControl.BackGroundColor;

            ciOCPI.PathImage = new[] { "OCPI.png", "OCPI_D.png" };
            ciSWPI.PathImage = new[] { "SWPI.png", "SWPI_D.png" };

            ciOCPI.IsEnabled = _parent.MainModel.IsRight(Objects.CallemexRights.OCPI, "OCPI");
            ciSWPI.IsEnabled = _parent.MainModel.IsRight(Objects.CallemexRights.SWPI, "SWPI");
            ciIWTO.IsEnabled = _parent.MainModel.IsRight(Objects.CallemexRights.IWTO, "IWTO");
            ciORSH.IsEnabled = _parent.MainModel.IsRight(Objects.CallemexRights.ORSH, "ORSH");
            // The combined shipping tile needs both the IWTO and ORSH rights, so it is off if
            // either one is missing.
            ciORSH_IWTO.IsEnabled = ciIWTO.IsEnabled && ciORSH.IsEnabled;
            ciPORD.IsEnabled = _parent.MainModel.IsRight(Objects.CallemexRights.PORD, "PORD");

            SMVersion.Text = parent.MainModel.GetVersionTxt();
        }

        private void OnPickingOR(object sender, EventArgs e)
        {
            // Turns off both picking tiles at once, in addition to the whole body being disabled
            // in OnSelectProcess.
            ciOCPI.IsEnabled = false;
            ciSWPI.IsEnabled = false;
            OnSelectProcess(ProcessTypes.OCPI);
        }

        private void OnPickingSW(object sender, EventArgs e)
        {
            ciOCPI.IsEnabled = false;
            ciSWPI.IsEnabled = false;
            OnSelectProcess(ProcessTypes.SWPI);
        }

        private void OnShippingIW(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.IWTO);

        private void OnShippingOR(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.ORSH);

        private void OnShippingORIW(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.ORSH_IWTO);

        private void OnPreOrder(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.PORD);

        private void OnSelectProcess(ProcessTypes procType)
        {
            // Disabling the body first blocks further taps; the page is closed before
            // SelectProcess is called.
            BodyStack.IsEnabled = false;
            _parent.ClosePickingPage();
            _parent.SelectProcess(procType);
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.ClosePickingPage();
            // Returning true consumes the back press, so the platform's default back navigation
            // does not run and only the parent's close happens.
            return true;
        }
    }
}
