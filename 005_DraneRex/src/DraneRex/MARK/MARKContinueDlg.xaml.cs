/*
 * Shows a page that asks whether to continue a saved MARK process: it wraps the given MARKModel in
 * a MARKContinueModel, binds to it, and reports the user's decision through the exit handler it
 * was given. OK opens a MARKProcDlg as a modal page over this one, and that dialog can call back
 * into CloseProcDlg, Refresh or Exit. The delete button asks for confirmation before the handler
 * is called with true. While the page is visible, it listens for hardware Enter keys through
 * MainActivity's key handler.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Dialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.MARK
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKContinueDlg : ContentPage
    {
        private MARKContinueModel _model;
        private EventHandler<bool> _onExitHandler;

        /// <summary>
        /// Holds the modal processing dialog while it is open and is null otherwise, so at most one
        /// is pushed at a time.
        /// </summary>
        private MARKProcDlg _procDlg;

        public MARKContinueDlg(MARKModel model, EventHandler<bool> onExitHandler)
        {
            _onExitHandler = onExitHandler;

            InitializeComponent();

            _model = new MARKContinueModel(model);

            BindingContext = _model;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;

            InfoLayout.SetData(_model.LabelText, BaseControl.BackGroundColor, "QuestionGreen.png");

            ciDoc.HeaderText = _model.DocText;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        /// <summary>
        /// Both the OK button and the hardware Enter key come here; the null check stops a second
        /// press from pushing a duplicate modal.
        /// </summary>
        private void OnOK()
        {
            if (_procDlg == null)
            {
                _procDlg = new MARKProcDlg(this, _model.MARKModel);
                Navigation.PushModalAsync(_procDlg);
            }
        }

        /// <summary>
        /// The field is cleared after the pop, so the next OK opens a new MARKProcDlg.
        /// </summary>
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
            _onExitHandler.Invoke(null, false);
        }

        public void Refresh()
        {
            _model.Refresh();
        }

        /// <summary>
        /// Returning true consumes the back press, so the page is not popped here and the exit
        /// handler decides what happens.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            _onExitHandler(null, false);

            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }

            // The subscription is removed in OnDisappearing, so Enter only triggers OK while this
            // page is showing.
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

        /// <summary>
        /// Does nothing if there are no stored jobs; otherwise it shows one of two confirmations,
        /// depending on whether any job is finished but not yet sent.
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            bool mp_wms_usage;
            List<Callemex_MARKJob> jobs = _model.MARKModel.GetJobsDB(out mp_wms_usage);
            if (jobs != null && jobs.Count > 0)
            {
                // For example, a job with IsEnded true and IsSended false selects the stronger
                // warning.
                IEnumerable<Callemex_MARKJob> el = jobs.Where(x => x.IsEnded && !x.IsSended); 
                if (el != null && el.Count() > 0)
                {
                    MessageBox.Show("В процессе присутствуют законченные но не отосланные задания. Удалить задания?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) =>
                    {
                        // The handler's true argument (on Yes) requests discarding, while Exit and
                        // Back pass false to leave the data in place.
                        if (ev1 == DialogResult.Yes)
                            _onExitHandler.Invoke(null, true);
                    });
                }
                else
                {
                    // Covers the case where no finished job is waiting to be sent.
                    MessageBox.Show("Предыдущие данные процесса будут удалены. Продолжать?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) =>
                    {
                        if (ev1 == DialogResult.Yes)
                            _onExitHandler.Invoke(null, true);
                    });
                }
            }
        }
    }
}
