/*
 * Shows the final page of a process: it displays fields read from the shared process data and
 * moves the process on through finishing, sending to the server, and closing or deleting it.
 * SetModel must run before anything else, because every property reads through _model. The parent
 * must be an IWFRProcDlg, since the page removes the parent's scan page and calls its refresh and
 * exit methods. Server calls take completion callbacks, and each state change ends in
 * EnableDisable, which rebuilds button visibility from the ProcData flags.
 */
using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.IWFR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWFRProcPageEnd
    {
        private IWFRProcModel _model;
        private IWFRInfoDlg _infoDlg;

        public IWFRModel IWFRModel
        {
            get { return _model.IWFRModel; }
        }

        public IWFRProcDlg ParentDlg
        {
            get { return (IWFRProcDlg)Parent; }
        }

        private Callemex_IWFRJob ProcData
        {
            get { return IWFRModel.ProcData; }
        }

        public string EndTimeStr
        {
            get
            {
                // DateTime.MinValue marks a process with no end time, so the placeholder text is
                // shown instead of a formatted date.
                var endTime = ProcData.EndTime;
                return endTime == DateTime.MinValue ? "Не завершен" : ServiceFunc.DateTimeToStr(ProcData.EndTime);
            }
        }

        public IWFRProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(IWFRProcModel model)
        {
            _model = model;
            // Fills the header fields once. Only the processing time is refreshed again later, in
            // EnableDisable.
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciProcTime.CommentText = ProcData.ProcTime;
            TopStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            btHeader.CommentText = ProcData.DocID;
        }

        private void OnFinish(object sender, EventArgs e)
        {
            // An ended process only needs sending. A process that is not ended is closed locally
            // first, and an empty log asks for confirmation before closing.
            if (ProcData.IsEnded)
            {
                IWFRModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
            }
            else
            {
                if (_model.GeCountLogRow() < 1)
                {
                    MessageBox.Show("Отсутствуют записи в журнале.\n Завершить приёмку?", "Внимание!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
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
        }

        private void SendProc_Completed(object sender, EventArgs e)
        {
            // On failure, a Yes answer calls the send again with this same method as its callback.
            // Retries therefore repeat until the send succeeds or the user answers No.
            if (ProcData.IsSended)
            {
                EnableDisable();
            }
            else
            {
                MessageBox.Show(
                    "Ошибка передачи данных.\n Повторить передачу данных на сервер?", "Внимание!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes)
                        {
                            IWFRModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                        }
                    });
            }
        }

        private void CloseProc()
        {
            // The end time from the model is stored before the refreshes, which read ProcData.
            // Removing the scan page stops further scanning into the closed process.
            ProcData.EndTime = _model.CloseProc();
            ParentDlg.Children.Remove(ParentDlg.ScanPage);
            EnableDisable();
            ParentDlg.EnableDisable();
        }

        private void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        public void EnableDisable()
        {
            // The close panel appears only while the process is not closed and the main model's
            // version check against "1.55" passes.
            CloseStack.IsVisible = ProcData.IsNotClosed && IWFRModel.MainModel.IsValidSupermagVersion("1.55");
            if (!string.IsNullOrEmpty(ProcData.ProcessId))
            {
                var s = $"Процесс приема перемещения №{ProcData.ProcessId} не закрыт. Закрыть процесс?";
                InfoLayoutClose.SetData(s, BaseControl.BackGroundColor, "QuestionGreen.png");
            }

            ciProcTime.CommentText = ProcData.ProcTime;
            // Before sending, the normal bottom bar is visible. After sending, the Yes/No bar
            // replaces it.
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
            BottomStack.IsVisible = !ProcData.IsSended;
            if (ProcData.IsEnded)
            {
                ParentDlg.PKPage.DisableDelete();
            }

        }

        private void OnYes(object sender, EventArgs e)
        {
            // The return below is needed because the message box answers through a callback.
            // Without it, the local delete and exit would run before the user answers.
            if (ProcData.IsNotClosed && IWFRModel.MainModel.IsValidSupermagVersion("1.55"))
            {
                MessageBox.Show(string.Format(
                    "На основании данного задания создан процесс приема перемещения №{0}. Процесс не закрыт. Закрыть процесс?",
                    ProcData.ProcessId), "Внимание!", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, (sndr1, ev1) =>
                    {
                        if (ev1 == DialogResult.Yes)
                        {
                            // Yes asks the server to close the process with deletion. No drops the
                            // local process without closing the server one.
                            Close(true);
                        }
                        else
                        {
                            _model.IWFRModel.DeleteProc(ProcData.GUID);
                            ParentDlg.Exit(true);
                        }
                    });
                return;
            }

            _model.IWFRModel.DeleteProc(ProcData.GUID);
            ParentDlg.Exit(true);
        }

        private void OnHeader(object sender, EventArgs e)
        {
            // The null check keeps a second info dialog from being pushed. CloseInfoDlg clears the
            // field so the dialog can open again.
            if (_infoDlg == null)
            {
                // The spec is reloaded first when the log page has flagged it as stale after a
                // deletion.
                if (ParentDlg.IsNeedReloadSpec)
                {
                    ParentDlg.SpecPage.ReloadSpec();
                }
                _infoDlg = new IWFRInfoDlg(this);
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

        private void OnClose(object sender, EventArgs e)
        {
            Close(false);
        }
        private void Close(bool withDel)
        {
            // Nothing happens unless the process has ended.
            if (ProcData.IsEnded)
            {
                IWFRModel.CloseProcessSRV(ProcData, withDel, CloseProc_Completed);
            }
        }

        private void CloseProc_Completed(object sender, bool e)
        {
            // If the process is still not closed, nothing changes. If it is closed and the
            // callback's flag is true, the local process is deleted and the dialog exits;
            // otherwise the page refreshes.
            if (ProcData.IsClosed)
            {
                if (e)
                {
                    _model.IWFRModel.DeleteProc(ProcData.GUID);
                    ParentDlg.Exit(true);
                }
                else
                {
                    EnableDisable();
                }
            }
        }

    }
}
