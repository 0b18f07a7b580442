/*
 * Start screen for an inventory job. INVTContinueModel supplies the bound state: whether the job
 * is new, whether strict-list mode is on, and the info color. From this page the user opens the
 * process dialog INVTProcDlg, using the OK button or the hardware Enter key. _procDlg keeps at
 * most one such dialog open and is cleared by CloseProcDlg. The back button, Exit and the change
 * action all report to the owner through onExitHandler, passing true only after the user confirms
 * deleting the existing data.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DraneRex.Objects;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Android.Views;
using DraneRex.INVT;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.INVT
{
    public class INVTContinueModel : PROCModelContinue
    {
        public bool IsStrictList => INVTModel.ProcData.IsStrictList;

        public bool IsNew { get; private set; }

        /// <summary>
        /// Info is shown only for a new job outside strict-list mode.
        /// </summary>
        public bool IsShowInfo => IsNew && !IsStrictList;

        public INVTModel INVTModel => PROCModel as INVTModel;

        public override Color ColorInfo
        {
            get
            {
                // A new job uses the disabled color for its info area; after Refresh it switches
                // to the main color.
                if (IsNew)
                    return BaseControl.BtDisableColor;
                else
                    return BaseControl.MainColor;
            }
        }

        public INVTContinueModel(INVTModel model, bool isNew) : base(model, model.ProcData)
        {
            IsNew = isNew;
        }

        public override void Refresh()
        {
            base.Refresh();

            // After a refresh the job is no longer treated as new.
            IsNew = false;
            OnPropertyChanged(nameof(IsNew));
        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVTContinueDlg : ContentPage
    {
        INVTContinueModel _model;
        EventHandler<bool> _onExitHandler;
        INVTProcDlg _procDlg;

        public INVTContinueDlg(INVTModel model, bool isNew, EventHandler<bool> onExitHandler)
        {
            _onExitHandler = onExitHandler;

            InitializeComponent();

            _model = new INVTContinueModel(model, isNew);
            BindingContext = _model;

            // Strict-list mode takes priority for the header; a new non-strict job keeps the
            // default header and fills the info label instead.
            if (_model.IsStrictList)
                HeaderText.Text = "Инвентаризация по строгому списку";
            else
            if (!isNew)
                HeaderText.Text = "Приступить к инвентаризации ?";
            else
                InfoLabel.Text = "Данные считаны";

            // Null means no process dialog is open; OnOK and CloseProcDlg both rely on this.
            _procDlg = null;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;

            ciBase.AddListValue(_model.BasesList);
        }

        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            // This guard stops repeated OK presses or Enter keys from stacking several process
            // dialogs.
            if (_procDlg is null)
            {
                _procDlg = new INVTProcDlg(this, _model.INVTModel);
                Navigation.PushModalAsync(_procDlg);
            }
        }

        public void CloseProcDlg()
        {
            if (_procDlg is not null)
            {
                // The pop is not awaited; clearing _procDlg right away lets the next OK open a
                // fresh dialog.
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

        protected override bool OnBackButtonPressed()
        {
            // Back leaves the screen through the owner with false, and returning true stops the
            // platform's default back navigation.
            _onExitHandler.Invoke(null, false);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btSelect.Focus();
            }

            // The key handler is attached only while the page is visible and is detached in
            // OnDisappearing, so Enter reaches this page only while it is shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter)
            {
                if (MainActivity.Instance.IsHardwareKeys)
                    OnOK();
            }
        }

        void OnChange(object sender, EventArgs e)
        {
            OnChange();
        }

        /// <summary>
        /// Nothing happens when there are no stored jobs. If any job is ended but not sent, a
        /// stronger warning is shown in place of the general one. In both cases only a Yes answer
        /// calls the owner with true.
        /// </summary>
        void OnChange()
        {
            _model.INVTModel.GetINVTData(out List<Callemex_INVTJob> lst);
            if (lst is not null && lst.Count > 0)
            {
                var lstNo = lst.Where(x => x.IsEnded && !x.IsSended);
                if (lstNo is not null && lstNo.Count() > 0)
                {
                    MessageBox.Show("В процессе присутствуют законченные но не отосланные задания. Удалить задания?", "Внимание!",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                (sndr, ev) => { if (ev == DialogResult.Yes) _onExitHandler.Invoke(null, true); });
                    return;
                }
                MessageBox.Show("Предыдущие данные инвентаризации будут удалены. Продолжать?", "Внимание!",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 (sndr, ev) => { if (ev == DialogResult.Yes) _onExitHandler.Invoke(null, true); });
            }
        }
    }
}
