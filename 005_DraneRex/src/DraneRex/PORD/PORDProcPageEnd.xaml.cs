using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PORD
{
    /// <summary>
    /// Завершение предзаказа: сведения, завершение и отправка на сервер
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PORDProcPageEnd : ContentPage
    {
        private PORDProcModel _model;
        private PORDInfoDlg _infoDlg;

        public PORDModel PORDModel => _model.PORDModel;
        public PORDProcModel PORDProcModel => _model;
        /// <summary>
        /// This is valid only while the page is a child of PORDProcDlg.
        /// </summary>
        public PORDProcDlg ParentDlg => (PORDProcDlg)Parent;
        private Callemex_PORDJob ProcData => PORDModel.ProcData;

        public PORDProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(PORDProcModel model)
        {
            _model = model;
            TopStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciOrderTime.CommentText = ServiceFunc.DateToStrShort(ProcData.OrderTime);
            EnableDisable();
        }

        private void OnFinish(object sender, EventArgs e)
        {
            // For an ended order, the finish action resends it to the server.
            if (ProcData.IsEnded)
            {
                PORDModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                return;
            }
            // GetOrderPos returns text. "0" means there are no positions, so the user must
            // confirm.
            if (_model.GetOrderPos() == "0")
            {
                MessageBox.Show("Предзаказ пуст.\n Завершить предзаказ?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                {
                    if (ev == DialogResult.Yes)
                        CloseProc();
                });
            }
            else
                CloseProc();
        }

        private void SendProc_Completed(object sender, EventArgs e)
        {
            // Sent status is derived from SendTime. DateTime.MinValue means not sent.
            ProcData.IsSended = ProcData.SendTime != DateTime.MinValue;
            EnableDisable();
        }

        /// <summary>
        /// Завершённый предзаказ не меняется: вкладка товаров убирается
        /// </summary>
        private void CloseProc()
        {
            ProcData.EndTime = _model.CloseProc();
            // The page sets IsEnded itself after the model stores the end time.
            ProcData.IsEnded = true;
            ParentDlg.Children.Remove(ParentDlg.CtrlPage);
            // The spec is reloaded after the order ends.
            ParentDlg.IsNeedReloadSpec = true;
            ParentDlg.EnableDisable();
        }

        private void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        public void EnableDisable()
        {
            ciProcTime.CommentText = ProcData.ProcTime;
            InfoLayout.IsVisible = !ProcData.IsEnded;
            btFinish.IsVisible = !ProcData.IsEnded;
            // Send is shown only for an ended order that has not been sent.
            btSend.IsVisible = ProcData.IsEnded && !ProcData.IsSended;
        }

        private void OnHeader(object sender, EventArgs e)
        {
            // This guard keeps a second info dialog from opening.
            if (_infoDlg != null)
                return;
            _infoDlg = new PORDInfoDlg(this, (sndr, ok) =>
            {
                // The callback closes the modal and clears the guard, so the dialog can be opened
                // again.
                Navigation.PopModalAsync();
                _infoDlg = null;
            });
            Navigation.PushModalAsync(_infoDlg);
        }
    }
}
