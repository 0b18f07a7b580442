/*
 * Page shown before an inventory run that offers to continue or to reset. It binds a continue
 * model and opens one processing dialog modally on OK, from the button or a hardware Enter key.
 * CloseProcDlg closes that dialog again. Back, Exit and a confirmed reset all go through the exit
 * handler: false means leave, true means previous data is to be deleted. The key handler is
 * attached while the page is shown and detached when it disappears.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Dialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.INVTF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVT_FContinueDlg : ContentPage
    {
        private INVTFContinueModel _model;
        /// <summary>
        /// Called with false to leave and with true after the user agrees to delete earlier data.
        /// </summary>
        private EventHandler<bool> _onExitHandler;
        /// <summary>
        /// Non-null while the processing dialog is open, which guards against pushing it twice.
        /// </summary>
        private INVT_FProcDlg _procDlg;

        public INVT_FContinueDlg(INVT_FModel model, bool isNew, EventHandler<bool> onExitHandler)
        {
            this._onExitHandler = onExitHandler;
            this.InitializeComponent();
            this._model = new INVTFContinueModel(model, isNew);
            this.BindingContext = (object)this._model;
            // isNew picks the label to change: an existing run gets a start prompt in the header,
            // and new data gets a loaded notice.
            if (!isNew)
                this.HeaderText.Text = "Приступить к инвентаризации ?";
            else
                this.InfoLabel.Text = "Данные считаны";
            this.BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            this.BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
        }

        private void OnOK(object sender, EventArgs e) => this.OnOK();

        private void OnOK()
        {
            // Further OK presses while the processing dialog is open are ignored.
            if (this._procDlg != null)
                return;
            this._procDlg = new INVT_FProcDlg(this, this._model.INVTFModel);
            this.Navigation.PushModalAsync((Page)this._procDlg);
        }

        public void CloseProcDlg()
        {
            if (this._procDlg == null)
                return;
            this.Navigation.PopModalAsync();
            // Cleared after popping so the next OK can open a new dialog.
            this._procDlg = (INVT_FProcDlg)null;
        }

        public void Exit() => this._onExitHandler(null, false);

        public void Refresh() => this._model.Refresh();

        protected override bool OnBackButtonPressed()
        {
            this._onExitHandler(null, false);
            // Returning true stops the default back navigation, leaving the outcome to the exit
            // handler.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                this.btSelect.Focus();
            // Subscribed here and removed in OnDisappearing, so a hidden page gets no key presses
            // and a page shown again is not subscribed twice.
            MainActivity.Instance._KeyDownHandler += this.OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= this.OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Only Enter on devices with hardware keys acts as OK.
            if (keyCode != Keycode.Enter || !MainActivity.Instance.IsHardwareKeys)
                return;
            this.OnOK();
        }

        private void OnChange(object sender, EventArgs e) => this.OnChange();

        private void OnChange()
        {
            List<Callemex_INVTFJob> dataBd;
            this._model.INVTFModel.GetDataBD(out dataBd);
            // With no stored jobs there is nothing to delete, so no prompt appears.
            if (dataBd == null || dataBd.Count <= 0)
                return;
            // Jobs that are finished but never sent get a stronger warning; either way the exit
            // handler is called with true once the user answers Yes.
            if (dataBd.Any(x => x.IsEnded && !x.IsSended))
                MessageBox.Show("В процессе присутствуют законченные но не отосланные задания. Удалить задания?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) => { if (ev1 == DialogResult.Yes) this._onExitHandler(null, true); });
            else
                MessageBox.Show("Предыдущие данные инвентаризации будут удалены. Продолжать?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) => { if (ev1 == DialogResult.Yes) this._onExitHandler(null, true); });
        }
    }
}
