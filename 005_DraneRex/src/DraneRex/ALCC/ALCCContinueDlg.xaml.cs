/*
 * Shows a confirmation page before an alcohol count starts, bound to an ALCCContinueModel that
 * wraps the shared ALCCModel. OK, or Enter on a hardware keyboard, opens the processing page
 * modally, and CloseProcDlg takes it off again. Back and Exit call the exit handler with false.
 * Delete checks the stored jobs, asks for confirmation and calls the handler with true on Yes. Key
 * handling is subscribed in OnAppearing and removed in OnDisappearing, so it works only while the
 * page is showing.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using System.Linq;
using DraneRex.Objects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ALCC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCContinueDlg : ContentPage
    {
        //------------------------------------
        #region VARIABLES
        ALCCContinueModel _model;
        /// <summary>
        /// The sender is always null. The flag is false for a plain exit and true after the user
        /// agrees to delete the previous process data.
        /// </summary>
        EventHandler<bool> _onExitHandler;
        /// <summary>
        /// Non-null while the processing page is open. OnOK checks it, so only one processing page
        /// is opened at a time.
        /// </summary>
        ALCCProcDlg _procDlg;
        #endregion
        //------------------------------------

        #region CONSTRUCTOR

        public ALCCContinueDlg(ALCCModel model, EventHandler<bool> onExitHandler)
        {
            _onExitHandler = onExitHandler;
            InitializeComponent();
            // The wrapper is the binding context, so the XAML bindings read header, label and
            // colour values from it, and those values come from ALCCModel.ProcData.
            _model = new ALCCContinueModel(model);
            BindingContext = _model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;

            // Reading LabelText also raises a change notice for InfoColor.
            InfoLayout.SetData(_model.LabelText, BaseControl.BackGroundColor, "QuestionGreen.png");
        }

        #endregion

        //------------------------------------
        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }
        //--------------------------
        private void OnOK()
        {
            // Repeated taps or Enter presses do nothing until CloseProcDlg clears the field.
            if (_procDlg == null)
            {
                _procDlg = new ALCCProcDlg(this, _model.ALCCModel);
                // The push is not awaited. The field is already set, so a second call made during
                // the animation does not open another page.
                Navigation.PushModalAsync(_procDlg);
            }
        }
        //------------------------------------
        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                // Pops the top modal page without checking which page it is. Clearing the field
                // lets OnOK open a fresh processing page.
                Navigation.PopModalAsync();
                _procDlg = null;
            }
        }
        //-----------------------------------------------
        public void Exit()
        {
            _onExitHandler(null, false);
        }
        //-----------------------------------
        public void Refresh()
        {
            _model.Refresh();
        }
        //-----------------------------------
        protected override bool OnBackButtonPressed()
        {
            _onExitHandler(null, false);
            // Returning true stops the default back navigation; leaving the page is up to the exit
            // handler.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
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

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            // Enter acts as OK only when hardware-keys mode is on. Other keys are ignored.
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }

        //------------------------------------        
        private void OnDelete(object sender, EventArgs e)
        {
            // Если есть закрытые задания и они не отосланы, то предупредить о их потере
            bool tIsConnected = false;
            var jobsDB = _model.ALCCModel.GetJobsDB(out tIsConnected);

            // With a null or empty job list nothing happens: no question is shown and the handler
            // is not called.
            if (jobsDB != null && jobsDB.Count > 0)
            {
                // Если есть закрытые но не отправленные задания - предупредить о потере, удалить прежние задания
                // В противном случае только спросить - удалить прежние задания
                var endedJobs = jobsDB.Where(x => x.IsEnded && !x.IsSended);
                if (endedJobs !=  null && endedJobs.Count() > 0)
                {
                    // Both questions end in the same handler call with true on Yes; only the warning
                    // text differs between ended-but-unsent jobs and other jobs.
                    MessageBox.Show("В процессе присутствуют законченные но не отосланные задания. Удалить задания?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) =>
                    {
                        if (ev1 == DialogResult.Yes)
                            _onExitHandler(null, true);
                    });

                }
                else
                {
                    MessageBox.Show("Предыдущие данные процесса будут удалены. Продолжать?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) =>
                    {
                        if (ev1 == DialogResult.Yes)
                            _onExitHandler(null, true);
                    });

                }

            }
        }
    }
}
