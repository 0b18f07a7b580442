/*
 * Shows a set of process buttons, each enabled by a rights check on the parent page's model. A tap
 * hands the chosen process type to the parent page, which closes this page and then selects the
 * process. The back button also closes the page through the parent.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainControlPage : ContentPage
    {
        public MainControlPage(ModePage parent)
        {
            InitializeComponent();

            _parent = parent;

            // The constructor sets each button's enabled state once from the model, with a rights
            // value plus its name string, so later rights changes are not reflected.
            btPCTR.IsEnabled = _parent.MainModel.IsRight(CallemexRights.PCTR, "PCTR");
            btVELRELIA.IsEnabled = _parent.MainModel.IsRight(CallemexRights.VELRELIA, "VELRELIA");
            btHCTR.IsEnabled = _parent.MainModel.IsRight(CallemexRights.HCTR, "HCTR");
            btDISC.IsEnabled = _parent.MainModel.IsRight(CallemexRights.DISC, "DISC");
        }

        ModePage _parent = null;

        /// <summary>
        /// Выбран вариант валидации (Проверка контроллера)
        /// </summary>
        private void OnPCTR(object sender, EventArgs e)
        {
            // Of the handlers, only this one disables its own button before forwarding.
            btPCTR.IsEnabled = false;
            
            OnSelectProcess(ProcessTypes.PCTR);
        }

        private void OnVELRELIA(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.VELRELIA);

        private void OnHCTR(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.HCTR);

        private void OnDISC(object sender, EventArgs e) => OnSelectProcess(ProcessTypes.DISC);

        private void OnSelectProcess(ProcessTypes procType)
        {
            // Disabling the whole body stops further taps while the parent switches pages.
            BodyStack.IsEnabled = false;
            _parent.CloseControlPage();
            _parent.SelectProcess(procType);
        }

        protected override bool OnBackButtonPressed()
        {
            _parent.CloseControlPage();
            // Returning true marks the press as handled, so the default back navigation does not
            // run.
            return true;
        }
    }
}
