using System;
using System.Collections.Generic;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Завершение приёма: закрытие задания, передача на сервер (с вложениями), брак по причинам несоответствия
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVProcPageEnd : ContentPage
    {
        private ORCVProcModel _model;
        private CrashListDlg _crashDlg;

        public ORCVModel ORCVModel => _model.ORCVModel;

        public ORCVProcDlg ParentDlg => (ORCVProcDlg)Parent;

        private Callemex_ORCVJob ProcData => ORCVModel.ProcData;

        public ORCVProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(ORCVProcModel model)
        {
            _model = model;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciClient.CommentText = ProcData.ClientName;
            ciProcTime.CommentText = ProcData.ProcTime;
            TopStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            btHeader.CommentText = ProcData.DocID;
            btCrash.IsVisible = ProcData.IsFixCauseDivergence;
        }

        /// <summary>
        /// Брак по причинам несоответствия
        /// </summary>
        public List<Callemex_MismReasonInfo> GetBreakInfo()
        {
            return _model.GetBreakInfo();
        }

        private void OnCrash(object sender, EventArgs e)
        {
            // Blocks a second dialog while one is already open; the close callback resets the
            // field.
            if (_crashDlg != null) return;
            _crashDlg = new CrashListDlg(this, (sndr, ev) =>
            {
                Navigation.PopModalAsync();
                _crashDlg = null;
            });
            Navigation.PushModalAsync(_crashDlg);
        }

        private void OnFinish(object sender, EventArgs e)
        {
            // An ended job only needs sending again.
            if (ProcData.IsEnded)
            {
                ORCVModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                return;
            }
            // With no log rows, the user chooses to close the job or set it aside; any other
            // result leaves it open.
            if (_model.GeCountLogRow() < 1)
            {
                // Пустой приём: закрыть его или отложить (выйти, сохранив задание)
                Navigation.PushModalAsync(new ORCVCloseEmptyProcDlg((sndr, res) =>
                {
                    Navigation.PopModalAsync();
                    if (res == ORCVCloseEmptyProcDlg.EPR_CLOSE)
                        CloseProc();
                    else if (res == ORCVCloseEmptyProcDlg.EPR_SETASIDE)
                        ParentDlg.Exit();
                }));
            }
            else
            {
                CloseProc();
            }
        }

        private void SendProc_Completed(object sender, EventArgs e)
        {
            // On success the page switches to the question about deleting the job.
            if (ProcData.IsSended)
            {
                EnableDisable();
                ParentDlg.InsPage.RefreshInsertions();
                return;
            }
            MessageBox.Show("Ошибка передачи данных.\n Повторить передачу данных на сервер?", "Внимание!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                {
                    // Retries reuse this same handler, so it asks again after each failure until
                    // the user answers No.
                    if (ev == DialogResult.Yes)
                        ORCVModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                });
        }

        private void CloseProc()
        {
            ProcData.EndTime = _model.CloseProc();
            // The scan page is removed once the job is ended, so no more scans can be added.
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
            ciProcTime.CommentText = ProcData.ProcTime;
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            if (ProcData.IsSended)
                InfoLayout.SetData($"Данные переданы на сервер (процесс №{ProcData.ProcessID}). Удалить задание?", BaseControl.BackGroundColor, "QuestionGreen.png");
            InfoLayout.IsVisible = ProcData.IsSended;
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
            BottomStack.IsVisible = !ProcData.IsSended;
            // Package documents can no longer be deleted after the job has ended.
            if (ProcData.IsEnded)
                ParentDlg.PKPage.DisableDelete();
        }

        private void OnYes(object sender, EventArgs e)
        {
            // Runs only after a successful send, when the delete question is shown.
            ORCVModel.DeleteProc(ProcData.GUID);
            ParentDlg.Exit(true);
        }
    }
}
