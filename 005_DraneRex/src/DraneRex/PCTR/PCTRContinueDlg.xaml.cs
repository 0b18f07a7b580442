using System;
using Android.Views;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Продолжение задания контроля цен; обработчик получает true, когда начинается новое задание
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PCTRContinueDlg : ContentPage
    {
        PCTRModel _model;
        PROCModelContinue _continueModel;
        EventHandler<bool> _onExit;
        PCTRProcDlg _procDlg;

        public PCTRContinueDlg(PCTRModel model, EventHandler<bool> onExit)
        {
            InitializeComponent();
            _model = model;
            _onExit = onExit;
            _continueModel = new PROCModelContinue(model, model.ProcData);
            BindingContext = _continueModel;

            // Set in code, not in the XAML.
            BodyStack.BackgroundColor = Controls.BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = Controls.BaseControl.BtDisableColor;
            InfoLayout.SetData("Приступить к контролю цен?", Controls.BaseControl.BackGroundColor, "QuestionGreen.png");
        }

        void OnOK(object sender, EventArgs e) => OnOK();

        void OnOK()
        {
            // A second OK or Enter while the process dialog is open does not push another one.
            if (_procDlg == null)
            {
                _procDlg = new PCTRProcDlg(this, _model);
                Navigation.PushModalAsync(_procDlg);
            }
        }

        void OnNew(object sender, EventArgs e)
        {
            MessageBox.Show("Данные текущего задания будут удалены. Начать новое задание?", "Внимание!", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, (sndr, ev) =>
                {
                    // Only Yes starts a new job; No leaves the page as it is.
                    if (ev == DialogResult.Yes)
                        Return(true);
                });
        }

        public void CloseProcDlg(bool isDeleted)
        {
            if (_procDlg != null)
            {
                Navigation.PopModalAsync();
                _procDlg = null;
                // Re-reads job times and send state after the process dialog closes.
                _continueModel.Refresh();
            }
            // A deleted job closes this page as well.
            if (isDeleted)
                Exit();
        }

        public void Exit() => Return(false);

        void Return(bool isNew)
        {
            var handler = _onExit;
            // Cleared before the call so the caller is notified at most once, even when back and
            // close both lead here.
            _onExit = null;
            handler?.Invoke(this, isNew);
        }

        protected override bool OnBackButtonPressed()
        {
            Exit();
            // True stops default back navigation; the handler decides what to show.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btYes.Focus();
            // Attached on appearing and removed on disappearing, so the handler is never added
            // twice.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter acts as OK only on hardware keyboards.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOK();
        }
    }
}
