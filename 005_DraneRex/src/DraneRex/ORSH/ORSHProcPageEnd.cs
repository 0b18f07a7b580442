using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.ORSH
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORSHProcPageEnd : ContentPage
    {
        private ORSHProcModel _model;

        private ORSHInfoDlg _infoDlg;
        public ORSHModel ORSHModel { get { return _model.ORSHModel; } }
        public ORSHProcDlg ParentDlg { get { return (ORSHProcDlg)this.Parent; } }
        private Callemex_ORSHJob ProcData { get { return (ORSHModel).ProcData; } }

        public ORSHProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(ORSHProcModel model)
        {
            _model = model;

            TopStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciStoreTo.CommentText = ProcData.ClientNameFull;
            ciProcTime.CommentText = ProcData.ProcTime;
            btHeader.CommentText = ProcData.DocID;
        }

        /// <summary>
        /// Обработчик нажатия кнопки Завершения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFinish(object sender, EventArgs e)
        {
            // The one button either finishes the job or, once it has ended, sends it to the
            // server.
            if (!ProcData.IsEnded)
            {

                // Finishing with an empty log needs explicit confirmation.
                if (_model.GeCountLogRow() < 1)
                {
                    MessageBox.Show("Отсутствуют записи в журнале.\n Завершить отгрузку по заказу?", "Внимание!", MessageBoxButtons.YesNo,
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
                ORSHModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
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
                                ORSHModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                            }
                        });
                return;
            }

            EnableDisable();
        }

        /// <summary>
        /// Завершение отгрузки по заказу
        /// </summary>
        private void CloseProc()
        {
            // The end time returned by the model is stored on ProcData, which EnableDisable shows
            // as the processing time. The scan tab is removed because an ended job takes no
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

            if (ProcData.IsEnded)
            {
                ParentDlg.PKPage.DisableDelete();
            }
        }

        /// <summary>
        /// Обработчик нажатия кнопки Да - удалить отгрузку
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnYes(object sender, EventArgs e)
        {
            _model.ORSHModel.DeleteProc(ProcData.GUID);
            ParentDlg.Exit(true);
        }

        /// <summary>
        /// Обработчик нажатия кнопки Сведения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHeader(object sender, EventArgs e)
        {
            // _infoDlg guards against opening the info dialog twice. CloseInfoDlg resets it. A
            // stale spec is reloaded first so the dialog gets current data.
            if (_infoDlg == null)
            {
                if (ParentDlg.IsNeedReloadSpec)
                {
                    ParentDlg.SpecPage.ReloadSpec();
                }

                _infoDlg = new ORSHInfoDlg(this);
                Navigation.PushModalAsync(_infoDlg);
            }
        }

        public void CloseInfoDlg()
        {
            if (_infoDlg != null)
            {
                Navigation.PopModalAsync();
                _infoDlg = null;
            }
        }

    }
}
