/*
 * Shows the option to continue a saved job, binding the page to a SWPIContinueModel built around
 * the shared SWPIModel. Confirming, by button or by a hardware Enter key, pushes one modal
 * SWPIProcDlg that is handed this page, so it can later call CloseProcDlg to pop itself and
 * refresh the bound data. Back and delete both leave through SWPIModel.CloseContinueJobDlg,
 * passing false for back and true after the job has been deleted. The key handler is attached
 * while the page is visible and detached when it disappears.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.SWPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPIContinueDlg : ContentPage
    {
        private SWPIContinueModel _model;
        /// <summary>
        /// The pushed processing page, or null when none is open. It is the guard that keeps a
        /// second one from being pushed.
        /// </summary>
        private SWPIProcDlg _procDlg;

        public SWPIContinueDlg(SWPIModel model)
        {
            InitializeComponent();

            _procDlg = null;
            _model = new SWPIContinueModel(model);
            BodyStack.BackgroundColor = DraneRex.Controls.BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = DraneRex.Controls.BaseControl.BtDisableColor;
            this.BindingContext = _model;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            // Repeated OK taps or Enter presses while the processing page is open do nothing here,
            // so modal pages are not stacked.
            if (_procDlg == null)
            {
                _procDlg = new SWPIProcDlg(this, _model.SWPIModel);
                Navigation.PushModalAsync(_procDlg);
            }
        }

        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                // The processing page is the modal page on top, so popping removes it. Clearing
                // the field allows a new push, and the refresh shows changes made during
                // processing.
                Navigation.PopModalAsync();
                _procDlg = null;
                Refresh();
            }
        }

        public void Refresh()
        {
            _model.Refresh();
        }

        protected override bool OnBackButtonPressed()
        {
            _model.SWPIModel.CloseContinueJobDlg(false);
            // Returning true stops the default back navigation, so closing is left entirely to the
            // model.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btYes.Focus();
            }

            // Removed again in OnDisappearing, so Enter does not reach this page while another
            // page is shown over it.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }

        private void OnDelete(object sender, EventArgs e)
        {
            Dialogs.MessageBox.Show("Вы действительно хотите удалить текущее задание?", "Внимание!", Dialogs.MessageBoxButtons.YesNo, Dialogs.MessageBoxIcon.Question, (sndr1, ev1) =>
            {
                if (ev1 == Dialogs.DialogResult.Yes)
                {
                    // Runs only after the user answers Yes. The job is deleted by its GUID before
                    // the dialog is closed with true.
                    _model.SWPIModel.DeleteProc(_model.SWPIModel.ProcData.GUID);
                    _model.SWPIModel.CloseContinueJobDlg(true);
                }
            });
        }
    }
}
