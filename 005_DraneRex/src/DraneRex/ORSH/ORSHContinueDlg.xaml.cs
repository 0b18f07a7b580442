using System;
using Android.Views;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORSH
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORSHContinueDlg : ContentPage
    {
        ORSHContinueModel _model = null;

        ORSHProcDlg _procDlg = null;

        public ORSHContinueDlg(ORSHModel model)
        {
            InitializeComponent();
            // Non-null only while the processing page is open; OnOK and CloseProcDlg use it to
            // allow only one push and one pop.
            _procDlg = null;

            _model = new ORSHContinueModel(model);

            InfoLayout.BackgroundColor = Controls.BaseControl.BtDisableColor;

            BindingContext = _model;

            BodyStack.BackgroundColor = Controls.BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = Controls.BaseControl.BtDisableColor;

            InfoLayout.SetData(_model.LabelText,
                Controls.BaseControl.BackGroundColor, "QuestionGreen.png");
        }

        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            // Ignores repeated OK (button or Enter key) while the processing page is already
            // shown, so no second modal page is stacked.
            if (_procDlg == null)
            {
                _procDlg = new ORSHProcDlg(this, _model.ORSHModel);
                Navigation.PushModalAsync(_procDlg);
            }
        }
        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                Navigation.PopModalAsync();
                _procDlg = null;
                // Refreshes after the pop so totals changed during processing show up here.
                Refresh();
            }
        }

        public void Refresh()
        {
            _model.Refresh();
        }

        protected override bool OnBackButtonPressed()
        {
            _model.ORSHModel.CloseContinueJobDlg(false);
            // Returning true stops the default back navigation; closing is left to
            // CloseContinueJobDlg.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btYes.Focus();
            }

            // Subscribed on appear and removed on disappear, so hardware keys reach only the
            // visible page and the handler is never attached twice.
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
            {
                OnOK();
            }
        }

        void OnDelete(object sender, EventArgs e)
        {
            MessageBox.Show("Вы действительно хотите удалить текущее задание?", "Внимание!", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, (sndr1, ev1) =>
                {
                    if (ev1 == DialogResult.Yes)
                    {
                        // The task is deleted before the dialog closes; passing true reports the
                        // deletion to the caller.
                        _model.ORSHModel.DeleteProc(_model.ORSHModel.ProcData.GUID);
                        _model.ORSHModel.CloseContinueJobDlg(true);
                    }
                });
        }
    }
}
