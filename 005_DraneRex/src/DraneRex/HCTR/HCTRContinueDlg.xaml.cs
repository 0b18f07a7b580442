/*
 * Shows a confirmation page that asks whether to start hall control, and opens a modal processing
 * page for the wrapped HCTRModel. The header question gets optional suffixes from two flags on
 * HCTRContinueModel. OK only pushes the processing page, while Start first calls StartProcDB.
 * _procDlg records the open processing page until CloseProcDlg pops it and refreshes the model.
 * Cancel and Back go to HCTRModel.CloseContinueDlg. Exit and a confirmed delete both call the exit
 * handler with false or true.
 */
using System;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRContinueDlg : ContentPage
    {
        private HCTRContinueModel _model;
        private EventHandler<bool> _onExitHandler;
        private HCTRProcDlg _procDlg;

        public HCTRContinueDlg(HCTRModel model, EventHandler<bool> onExitHandler)
        {
            _onExitHandler = onExitHandler;

            InitializeComponent();
            _model = new HCTRContinueModel(model);
            this.BindingContext = _model;

            string isWithImage = _model.IsWithImage ? " с загрузкой изображений" : "";
            string isByPG = _model.IsByPG ? " с контролем на планограмме" : "";
            // Joins the two optional phrases with a comma only when both flags are set. With one
            // flag its phrase is appended alone, and with neither the question has no suffix.
            if (_model.IsWithImage && _model.IsByPG)
                isByPG = "," + isByPG;
            HeaderText.Text = $"Приступить к контролю зала{isWithImage}{isByPG}?";
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            // A non-null _procDlg means a processing page is already pushed, so repeated taps or
            // Enter presses do not stack a second modal.
            if (_procDlg == null)
            {
                _procDlg = new HCTRProcDlg(this, _model.HCTRModel);
                Navigation.PushModalAsync(_procDlg);
            }
        }

        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                Navigation.PopModalAsync();
                // Clearing the reference lets OK or Start open a new processing page later.
                // PopModalAsync is not awaited, so Refresh runs without waiting for the pop to
                // finish.
                _procDlg = null;
                Refresh();
            }
        }

        private void OnCancel(object sender, EventArgs e)
        {
            _model.HCTRModel.CloseContinueDlg();
        }

        public void Refresh()
        {
            _model.Refresh();
        }

        protected override bool OnBackButtonPressed()
        {
            _model.HCTRModel.CloseContinueDlg();
            return true;
        }

        private void OnStart(object sender, EventArgs e)
        {
            if (_procDlg == null)
            {
                // Unlike OnOK, this path calls StartProcDB before the processing page is created.
                _model.HCTRModel.StartProcDB();
                _procDlg = new HCTRProcDlg(this, _model.HCTRModel);
                Navigation.PushModalAsync(_procDlg);
            }
        }

        public void Exit()
        {
            // Passes false to mean leaving without deletion; OnDelete uses true on the same
            // handler.
            _onExitHandler(null, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();
            // Subscribed here and removed in OnDisappearing, so this page stops handling key
            // presses once it is hidden.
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

        private void OnDelete(object sender, EventArgs e)
        {
            MessageBox.Show("Вы действительно хотите удалить текущее задание?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) =>
            {
                if (ev1 == DialogResult.Yes)
                    _onExitHandler(null, true);
            });
        }
    }
}
