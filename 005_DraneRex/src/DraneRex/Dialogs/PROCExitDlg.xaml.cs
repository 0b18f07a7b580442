/*
 * Modal choice page that reports the user's decision through the handler given to its constructor.
 * True means start or continue, and false means exit. The Exit button, the back button and the
 * Enter key on hardware-key devices all report false. The page subscribes to the activity's
 * key-down event in OnAppearing and unsubscribes in OnDisappearing, so it only receives keys while
 * it is shown.
 */
using Android.Views;
using DraneRex.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PROCExitDlg : ContentPage
    {
        private EventHandler<bool> _onSelectHandler;

        /// <summary>
        /// The handler gets true to start (continue) the process, false to exit it.
        /// </summary>
        public PROCExitDlg(EventHandler<bool> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The header is sized from the stack width. For example, a width of 400 gives a header
            // 64 high and 192 wide. In landscape its height is set to 0.
            Header.HeightRequest = MainStack.Width * 0.16;
            Header.WidthRequest = MainStack.Width * 0.48;

            if (MainStack.Width > MainStack.Height)
            {
                Header.HeightRequest = 0;
            }
        }
        private void OnStart(object sender, EventArgs e)
        {
            _onSelectHandler(null, true);
        }

        private void OnExit(object sender, EventArgs e)
        {
            _onSelectHandler(null, false);
        }

        /// <summary>
        /// Returning true consumes the back press, so the system does not pop the page and the
        /// handler decides what happens.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            _onSelectHandler(null, false);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // On hardware-key devices the OK button gets focus so keys can drive the page.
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

        public void OnKeyDown(object sender, Keycode keyCode)
        {

            if (keyCode == Keycode.Enter && (MainActivity.Instance.IsHardwareKeys))
            {
                _onSelectHandler(null, false);
            }
        }
    }
}
