/*
 * Settings page for ALCC loading, bound to a new ALCCSettingsModel. Confirming, by button or
 * hardware Enter, reads the load base from the model and two toggles, stores them through
 * UserSettings.ALCC, and then hands the same three values to the owning ALCCModelCreate. The back
 * button asks that owner to close the dialog. Key handling is attached to MainActivity only while
 * the page is visible.
 */
using Android.Views;
using DraneRex.Core;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ALCC
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ALCCSettingsDlg : ContentPage
	{
        private ALCCSettingsModel _settingsModel;
        private ALCCModelCreate _model;

        private MainModel MainModel
        {
            get => _model.MainModel;
        }

        private ALCCModel ALCCModel
        {
            get => _model.ALCCModel;
        }

        public ALCCSettingsDlg (ALCCModelCreate model)
		{
            _model = model;
			InitializeComponent ();
            // The settings model is created after InitializeComponent and then set as
            // BindingContext, so the XAML bindings resolve against it.
            _settingsModel = new ALCCSettingsModel();
            BindingContext = _settingsModel;
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The header keeps a 0.16 : 0.48 ratio of the stack width; for a width of 500 it gets
            // a height of 80 and a width of 240.
            Header.HeightRequest = MainStack.Width * 0.16;
            Header.WidthRequest = MainStack.Width * 0.48;

            if (MainStack.Width > MainStack.Height)
            {
                // In landscape (width greater than height) the header height is set to 0.
                Header.HeightRequest = 0;
            }
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            // If no option was chosen the index is still -1, and LoadBase reports SmJobBase.All.
            var loadBase = _settingsModel.LoadBase;
            var isInputSN = IsInputSN.IsToggled;
            var isGetArticle = IsGetArticle.IsToggled;

            // Settings are stored before the model is told about them.
            UserSettings.ALCC.SetLoadSettings(loadBase, isInputSN, isGetArticle);

            _model.OnSelectSettings(loadBase, isInputSN, isGetArticle);
        }

        protected override bool OnBackButtonPressed()
        {
            _model.CloseSettingsDlg();

            // Returning true suppresses the default back navigation, so closing is left to the
            // model.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btSelect.Focus();
            }

            // Subscribed here and removed in OnDisappearing, so Enter triggers OnOK only while
            // this page is shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter acts only on devices that report hardware keys.
            if ((keyCode == Keycode.Enter) && (MainActivity.Instance.IsHardwareKeys))
            {
                OnOK();
            }
        }
    }
}
