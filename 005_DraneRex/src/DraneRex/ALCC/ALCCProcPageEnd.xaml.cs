using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.ALCC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCProcPageEnd : ContentPage
    {
        private ALCCProcModel _model;

        public ALCCModel ALCCModel { get { return _model.ALCCModel; } }
        public ALCCProcDlg ParentDlg { get { return (ALCCProcDlg)this.Parent; } }
        public Callemex_ALCCJob ProcData { get { return (ALCCModel).ProcData; } }
        public ALCCProcModel ALCCProcModel { get { return _model; } }

        private ALCCInfoDlg _infoDlg;

        public ALCCProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(ALCCProcModel model)
        {
            _model = model;

            TopStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciProcTime.CommentText = ProcData.ProcTime;
            btHeader.CommentText = ProcData.IsByTTN ? "ТТН " + ProcData.TTNHeader?.WbRegID : "Без документа";
        }

        /// <summary>
        /// Обработчик нажатия кнопки Завершения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFinish(object sender, EventArgs e)
        {
            // The one button either finishes the count or, once it has ended, sends it to the
            // server.
            if (!ProcData.IsEnded)
            {

                // Finishing with an empty log needs explicit confirmation.
                if (_model.GetCountLogRow() < 1)
                {
                    MessageBox.Show("Отсутствуют записи в журнале.\n Завершить подсчёт?", "Внимание!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, (sndr, ev) =>
                        {
                            if (ev == DialogResult.Yes)
                            {
                                CloseProc();
                            }
                        });
                }
                else
                {
                    CloseProc();
                }
            }
            else
            {
                // The second argument is passed as false on both the first send and the retry.
                ALCCModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
            }
        }

        /// <summary>
        /// Обработчик завершения передачи данных
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendProc_Completed(object sender, EventArgs e)
        {
            // A failed send offers a retry that calls this same handler again, so retries repeat
            // until a send succeeds or the user declines. The layout is left unchanged on failure.
            if (!ProcData.IsSended)
            {
                MessageBox.Show("Ошибка передачи данных.\n Повторить передачу данных на сервер?", "Внимание!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, (sndr, ev) =>
                        {
                            if (ev == DialogResult.Yes)
                            {
                                ALCCModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                            }
                        });
                return;
            }

            EnableDisable();
        }

        /// <summary>
        /// Завершение подсчёта
        /// </summary>
        private void CloseProc()
        {
            // The end time returned by the model is stored on ProcData, which EnableDisable shows
            // as the processing time. The scan tab is removed because an ended count takes no
            // further scans.
            ProcData.EndTime = _model.CloseProc();
            ParentDlg.Children.Remove(ParentDlg.ScanPage);
            EnableDisable();
            ParentDlg.EnableDisable();
        }

        /// <summary>
        /// Обработчик выхода из страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        /// <summary>
        /// States: in progress shows Finish and info; ended but not sent shows only Send; sent
        /// shows info and the Yes/No delete prompt with the bottom buttons hidden.
        /// </summary>
        public void EnableDisable()
        {
            ciProcTime.CommentText = ProcData.ProcTime;

            bool infoVisble = ProcData.IsSended || !ProcData.IsEnded;
            InfoLayout.IsVisible = infoVisble;
            InfoLayout.IsSendedProc = ProcData.IsSended;
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
            BottomStack.IsVisible = !ProcData.IsSended;
        }

        /// <summary>
        /// Обработчик нажатия кнопки Да - удалить подсчёт
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnYes(object sender, EventArgs e)
        {
            _model.ALCCModel.DeleteProcDB(ProcData.JobID);
            ParentDlg.Exit(true);
        }

        /// <summary>
        /// Сведения о подсчёте (итог, ТТН, заказ)
        /// </summary>
        private void OnHeader(object sender, EventArgs e)
        {
            if (_infoDlg != null) return;
            if (ParentDlg.ORPage.Parent != null)
                ParentDlg.ORPage.ReloadSpec();
            _infoDlg = new ALCCInfoDlg(this, (sndr, ev) =>
            {
                Navigation.PopModalAsync();
                _infoDlg = null;
            });
            Navigation.PushModalAsync(_infoDlg);
        }
    }
}
