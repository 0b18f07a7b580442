using System;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORDZ
{
    /// <summary>
    /// Завершение заказа: сведения с комментарием, завершение, отправка на сервер и удаление отправленного
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORDZProcPageEnd : ContentPage
    {
        private ORDZProcModel _model;
        private ORDZInfoDlg _infoDlg;

        public ORDZModel ORDZModel => _model.ORDZModel;
        public ORDZProcModel ORDZProcModel => _model;
        /// <summary>
        /// The page must be hosted in an ORDZProcDlg.
        /// </summary>
        public ORDZProcDlg ParentDlg => (ORDZProcDlg)Parent;
        private Callemex_ORDZJob ProcData => ORDZModel.ProcData;

        public ORDZProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(ORDZProcModel model)
        {
            _model = model;
            TopStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
        }

        private void OnFinish(object sender, EventArgs e)
        {
            // The button finishes an order in progress and sends a finished one.
            if (!ProcData.IsEnded)
            {
                // An order with no positions is finished only after confirmation.
                if (_model.GetOrderPos() < 1)
                {
                    MessageBox.Show("Заказ пуст.\n Завершить заказ?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes)
                            CloseProc();
                    });
                }
                else
                    CloseProc();
            }
            else
                ORDZModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
        }

        private void SendProc_Completed(object sender, EventArgs e)
        {
            // IsSended is set only on success; after a failure or cancel the user can retry as
            // often as wanted.
            if (!ProcData.IsSended)
            {
                MessageBox.Show("Ошибка передачи данных.\n Повторить передачу данных на сервер?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                {
                    if (ev == DialogResult.Yes)
                        ORDZModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                });
                return;
            }
            EnableDisable();
        }

        /// <summary>
        /// Завершённый заказ не меняется: вкладка товаров убирается
        /// </summary>
        private void CloseProc()
        {
            // Removing the goods page stops quantities being entered after finishing; the flag
            // makes the spec page reload and hide editing.
            ProcData.EndTime = _model.CloseProc();
            ProcData.IsEnded = true;
            ParentDlg.Children.Remove(ParentDlg.GoodsPage);
            _model.IsNeedReloadSpec = true;
            ParentDlg.EnableDisable();
        }

        private void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        /// <summary>
        /// В работе - завершение; завершён - отправка; отправлен - предложение удалить заказ
        /// </summary>
        public void EnableDisable()
        {
            ciProcTime.CommentText = ProcData.ProcTime;
            // Hidden between finishing and sending, while the send button is shown.
            InfoLayout.IsVisible = ProcData.IsSended || !ProcData.IsEnded;
            InfoLayout.IsSendedProc = ProcData.IsSended;
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
            BottomStack.IsVisible = !ProcData.IsSended;
        }

        private void OnYes(object sender, EventArgs e)
        {
            // Deletes the order with its base data before leaving.
            ORDZModel.DeleteOldORDZData();
            ParentDlg.Exit(true);
        }

        private void OnHeader(object sender, EventArgs e)
        {
            if (_infoDlg != null)
                return;
            _infoDlg = new ORDZInfoDlg(this, (sndr, isChanged) =>
            {
                Navigation.PopModalAsync();
                _infoDlg = null;
                // The commentary is written only if the dialog reports a change.
                if (isChanged)
                    ORDZModel.SaveCommentaryDB();
            });
            Navigation.PushModalAsync(_infoDlg);
        }
    }
}
