using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVContinueDlg : ContentPage
    {
        private ORCVContinueModel _model;
        private ORCVProcDlg _procDlg;

        public ORCVContinueDlg(ORCVModel model)
        {
            InitializeComponent();
            _procDlg = null;
            _model = new ORCVContinueModel(model);
            BindingContext = _model;
            this.BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            this.BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            this.InfoLayout.SetData("Приступить к приёму товаров?", BaseControl.BackGroundColor, "QuestionGreen.png");

        }
        /// <summary>
        /// Opens the processing page; the null check stops a double tap or Enter key from pushing
        /// it twice.
        /// </summary>
        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            if (_procDlg == null)
            {
                _procDlg = new ORCVProcDlg(this, _model.ORCVModel);
                this.Navigation.PushModalAsync(_procDlg);
            }
        }
        /// <summary>
        /// Pops the page and refreshes the job data only when the processing page is open.
        /// </summary>
        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                this.Navigation.PopModalAsync();
                _procDlg = null;
                Refresh();
            }
        }
        public void Refresh()
        {
            _model.Refresh();
        }
        /// <summary>
        /// The back key closes the dialog through the model and is always handled here, so the page
        /// is not popped on its own.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            _model.ORCVModel.CloseContinueJobDlg(false);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                this.btYes.Focus();
            }
            // The key handler is subscribed on appearing and removed on disappearing, so a hidden
            // page does not react to Enter.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;//подписка на нажатие кнопка устройства
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;//отмера подписки на нажатие кнопка устройства
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                this.OnOK();
            }
        }

        /// <summary>
        /// The job is deleted only after the user confirms, and the dialog is then closed with
        /// true.
        /// </summary>
        void OnDelete(object sender, EventArgs e)
        {
            MessageBox.Show("Вы действительно хотите удалить текущее задание?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (object sndr1, DialogResult ev1) =>
            {
                if (ev1 == DialogResult.Yes)
                {
                    _model.ORCVModel.DeleteProc(_model.ORCVModel.ProcData.GUID);
                    _model.ORCVModel.CloseContinueJobDlg(true);
                }
            });

        }


    }
}
