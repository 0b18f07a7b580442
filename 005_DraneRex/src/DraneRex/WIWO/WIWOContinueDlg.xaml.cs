/*
 * Shows a prompt page bound to a continue model that wraps the given WIWO model. OK, or Enter on
 * hardware keys, opens a processing page modally and passes it this page. Leaving is reported
 * through the exit callback: false from Exit, and true after a confirmed delete. The key handler
 * is attached only while the page is showing.
 */
using System;
using DraneRex.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.WIWO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WIWOContinueDlg : ContentPage
    {
        private WIWOContinueModel _model;
        private WIWOProcDlg _procDlg;
        private EventHandler<bool> _onExitHandler;

        public WIWOContinueDlg(WIWOModel model, EventHandler<bool> onExitHandler)
        {
            _onExitHandler = onExitHandler;

            this.InitializeComponent();
            _model = new WIWOContinueModel(model);
            BindingContext = _model;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
        }


        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            // The null check stops a repeated OK or Enter from pushing a second processing page.
            // CloseProcDlg clears the field, so OK works again afterwards.
            if (_procDlg == null)
            {
                _procDlg = new WIWOProcDlg(this, _model.WIWOModel);
                Navigation.PushModalAsync(_procDlg); //запустить диалог
            }
        }

        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                Navigation.PopModalAsync();
                _procDlg = null;
            }
        }

        public void Exit()
        {
            // The argument false means leave without deleting. Later calls do nothing, because
            // the handler is cleared right after.
            _onExitHandler?.Invoke(null, false);
            _onExitHandler = null;
        }

        public void Refresh()
        {
            _model.Refresh();
        }

        protected override bool OnBackButtonPressed()
        {
			Exit();
            // Returning true consumes the back press, so the page is not popped here. Leaving goes
            // through the exit callback instead.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btYes.Focus();
            }

            // This is paired with the removal in OnDisappearing, so repeated appearances do not
            // stack duplicate handlers.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
                        MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if (keyCode == Android.Views.Keycode.Enter)
            {
                // Enter only acts when hardware keys are in use.
                if (MainActivity.Instance.IsHardwareKeys)
                {
                    OnOK();
                }
            }
        }

        private void OnDelete(object sender, EventArgs e)
        {
			Dialogs.MessageBox.Show("Вы действительно хотите удалить текущее задание?", "Внимание!", Dialogs.MessageBoxButtons.YesNo, Dialogs.MessageBoxIcon.Question, (sndr1, ev1) =>
			{
				if (ev1 == Dialogs.DialogResult.Yes)
				{
					// Unlike Exit, this does not clear the handler. Choosing No does nothing.
					_onExitHandler?.Invoke(null, true);
				}
			});

        }

    }
}
