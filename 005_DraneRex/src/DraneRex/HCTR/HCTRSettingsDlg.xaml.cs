/*
 * A settings page where the user picks a load base and two toggles. The constructor reads the
 * saved values from UserSettings.HCTR and puts them into a bound HCTRSettingsModel and the two
 * switches. OK saves the values and passes them to HCTRModelCreate unless the base is Invalid.
 * Cancel and Back close the page through the model. While the page is shown, the Enter hardware
 * key acts as OK.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.HCTR;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRSettingsDlg : ContentPage
    {
        public HCTRSettingsDlg(HCTRModelCreate model)
        {
            _model = model;

            // The IsLoadImage and IsByPG switches are created by InitializeComponent, so they can
            // be set only after this call.
            InitializeComponent();

            bool isLoadImage, isByPG;
            SmJobBase prLoadBase = UserSettings.HCTR.GetLoadSettings(out isLoadImage, out isByPG);
            _settingsModel = new HCTRSettingsModel();
            _settingsModel.LoadBase = prLoadBase;
            IsLoadImage.IsToggled = isLoadImage;
            IsByPG.IsToggled = isByPG;

            this.BindingContext = _settingsModel;
        }

        HCTRSettingsModel _settingsModel;
        HCTRModelCreate _model;

        void OnOK(object sender, System.EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            SmJobBase prLoadBase = _settingsModel.LoadBase;
            bool isLoadImage = IsLoadImage.IsToggled;
            bool isByPG = IsByPG.IsToggled;
            // If the base is Invalid, nothing is saved and the model gets no call.
            if (prLoadBase != SmJobBase.Invalid)
            {
                UserSettings.HCTR.SetLoadSettings(prLoadBase, isLoadImage, isByPG);
                _model.OnSelectProcSettings(prLoadBase, isLoadImage, isByPG);
            }
        }

        void OnCancel(object sender, System.EventArgs e)
        {
            _model.CloseSettingsDlg();
        }

        protected override bool OnBackButtonPressed()
        {
            _model.CloseSettingsDlg();
            // Returning true consumes the back press, so closing goes only through the model.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();

            // The handler is removed in OnDisappearing so that the shared MainActivity stops
            // calling OnOK after the page is gone.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter counts only when hardware keys are in use, the same condition under which
            // btSelect gets focus.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }
    }
}
