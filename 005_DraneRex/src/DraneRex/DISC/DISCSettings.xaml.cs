/*
 * Options page where the user picks a load base and sets the IsNotNullRemain toggle, then hands
 * the choice back to the DISCModelCreate that opened it. The constructor reads the saved settings,
 * seeds a DISCSettingsModel as binding context, sets the toggle, and fixes the info text and
 * enabled states. The OK button and, on hardware-key devices, the Enter key both go through
 * OnSelect, which saves the settings and passes them to the model. The key handler is attached in
 * OnAppearing and detached in OnDisappearing, so it only fires while the page is shown.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.Controls;

namespace DraneRex.DISC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DISCSettings : ContentPage  //Страница опций
    {
        private DISCSettingsModel _settingsModel = null;
        private DISCModelCreate _model;

        public DISCSettings(DISCModelCreate model)
        {
            _model = model;
            InitializeComponent();

            bool autoSelect;
            SmJobBase loadBase = UserSettings.DISC.GetLoadSettings(out autoSelect);

            _settingsModel = new DISCSettingsModel();
            _settingsModel.LoadBase = loadBase;
            BindingContext = _settingsModel;

            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;

            IsNotNullRemain.IsToggled = autoSelect;

            this.EnableDisable();
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnSelect();
        }

        private void OnSelect()
        {
            var loadBase = _settingsModel.LoadBase;
            // With an Invalid load base, OK does nothing: no settings are saved and the model is
            // not called.
            if (loadBase != SmJobBase.Invalid)
            {
                bool isNotNulRemains = this.IsNotNullRemain.IsToggled;
                UserSettings.DISC.SetLoadSettings(loadBase, isNotNulRemains);
                _model.OnSelectInvSettings(loadBase,isNotNulRemains);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            _model.CloseSettingsDlg();
            // Returning true stops the default back navigation; the model's CloseSettingsDlg is
            // left to close the page.
            return true;
        }
        
        private void EnableDisable()
        {
            Info.Text = "Данные неизвестных штрихкодов запрашиваются с сервера";

            Info.BackgroundColor = BaseControl.BtDisableColor;
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;

            TypeLoading.SetEnable(5, true);
            IsNotNullRemain.IsEnabled = true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();

            // Must stay paired with the removal in OnDisappearing, or the handler keeps firing
            // after the page is gone.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            // Enter is ignored on devices without hardware keys, where the OK button is used
            // instead.
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnSelect();
            }
        }
    }

}
