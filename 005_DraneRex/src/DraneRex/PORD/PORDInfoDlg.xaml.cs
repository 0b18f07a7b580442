/*
 * Shows order position and sum totals from the parent page's model and reports the user's choice
 * through a callback. The OK button or a hardware Enter key sends true, and the back button sends
 * false. The key listener is attached while the page is visible.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PORD
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PORDInfoDlg : ContentPage
    {
        private PORDProcPageEnd _parent;
        private EventHandler<bool> _onOkHandler;
        private string _oldComment;

        Callemex_PORDJob ProcData => _parent.PORDModel.ProcData;
        public PORDProcModel PORDProcModel => _parent.PORDProcModel;


        public PORDInfoDlg(PORDProcPageEnd parent, EventHandler<bool> onOkHandler)
        {
            _parent = parent;
            _onOkHandler = onOkHandler;
            _oldComment = ProcData.Commentary;

            InitializeComponent();

            SumQtyAllLB.Text = PORDProcModel.GetOrderPos();

            SumQtyORLB.Text = PORDProcModel.GetOrderSum();
        }

        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            if (_onOkHandler != null)
            {
                _onOkHandler(null, true);
                // Clearing the handler turns later OK or back presses into no-ops, so the caller
                // gets one result.
                _onOkHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (_onOkHandler != null)
            {
                _onOkHandler(null, false);
                _onOkHandler = null;
            }
            // Returning true suppresses default back navigation, leaving closing to the handler.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if ( MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }


            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Unsubscribing stops the shared activity's key event from reaching this page once
            // hidden.
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if (keyCode == Android.Views.Keycode.Enter) //если это кнопка Enter
            {
                // Enter confirms only on devices reporting hardware keys.
                if (MainActivity.Instance.IsHardwareKeys)
                {
                    OnOK();
                }
            }
        }

    }
}
