/*
 * Settings page for how goods are loaded. It reads the saved load mode and the toggle flag from
 * user settings and shows them through a MARKSettingsModel set as BindingContext. On OK it stores
 * both values and passes them to MARKModelCreate.OnSelectSettings; the back button leaves closing
 * to that model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Core;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.MARK
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKSettingsDlg : ContentPage
    {
        private MARKSettingsModel _settingsModel;
        private MARKModelCreate _model;

        public MARKSettingsDlg(MARKModelCreate model)
        {
            _model = model;
            InitializeComponent();

            bool load;
            // The flag comes back through the out parameter alongside the mode. It is set on the
            // toggle directly, not through the binding model.
            SmJobBase loadCase = UserSettings.MARK.GetLoadSettings(out load);
            _settingsModel = new MARKSettingsModel();
            _settingsModel.LoadBase = loadCase;
            BindingContext = _settingsModel;
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            IsNotNullRemain.IsToggled = load;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            SmJobBase loadBase = _settingsModel.LoadBase;
            // Nothing is saved or passed on unless the model yields a valid mode, and the page
            // stays open in that case.
            if (loadBase != SmJobBase.Invalid)
            {
                bool isNotNullRemain = IsNotNullRemain.IsToggled;
                UserSettings.MARK.SetLoadSettings(loadBase, isNotNullRemain);
                _model.OnSelectSettings(loadBase, isNotNullRemain);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true stops the platform from popping the page. The model is responsible
            // for closing it.
            _model.CloseSettingsDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                btSelect.Focus();
            }
            // Added here and removed in OnDisappearing, so Enter confirms only while this page is
            // visible.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if ((keyCode == Android.Views.Keycode.Enter) && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }

    }
}
