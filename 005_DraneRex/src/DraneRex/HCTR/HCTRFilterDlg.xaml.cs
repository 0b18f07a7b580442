/*
 * Edits two log-filter switches, loaded from UserSettings.HCTR when the page is built and written
 * back only when the user confirms. OK stores both switch states and reports true to the caller's
 * handler. Cancel and Back report false without saving. The two toggle handlers stop the user from
 * turning both switches off, and Enter on hardware keys acts as OK.
 */
using System;
using Android.Views;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRFilterDlg : ContentPage
    {
        private EventHandler<bool> _onSelectHandler;

        public HCTRFilterDlg(EventHandler<bool> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;

            InitializeComponent();
            FillData();
        }

        private void FillData()
        {
            UserSettings.HCTR.GetLogFilterData(out bool isOrder, out bool isPriceControl);
            IsOrder.IsToggled = isOrder;
            IsPriceControl.IsToggled = isPriceControl;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            // This is the only place the settings are written, so the cancel paths leave the
            // stored values unchanged.
            UserSettings.HCTR.SetLogFilterData(IsOrder.IsToggled, IsPriceControl.IsToggled);
            _onSelectHandler(null, true);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            _onSelectHandler(null, false);
        }

        private void OnSwitchPriceControl(object sender, EventArgs e)
        {
            // If turning price control off would leave both switches off, order is switched back
            // on.
            if (!IsPriceControl.IsToggled && !IsOrder.IsToggled)
                IsOrder.IsToggled = true;
        }

        private void OnSwitchOrder(object sender, EventArgs e)
        {
            // Mirrors OnSwitchPriceControl: turning order off while price control is off switches
            // price control back on.
            if (!IsPriceControl.IsToggled && !IsOrder.IsToggled)
                IsPriceControl.IsToggled = true;
        }

        protected override bool OnBackButtonPressed()
        {
            _onSelectHandler(null, false);
            // Returning true stops the default back navigation, so closing is left to the caller's
            // handler.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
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
                OnOK();
        }
    }
}
