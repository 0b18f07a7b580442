using System;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Завершение контроля цен и передача на сервер
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PCTRProcPageEnd : ContentPage
    {
        PCTRProcModel _model;

        Callemex_PCTRJob ProcData => _model.ProcData;

        /// <summary>
        /// This is valid only once the page is a child of PCTRProcDlg.
        /// </summary>
        public PCTRProcDlg ParentDlg => (PCTRProcDlg)Parent;

        public PCTRProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(PCTRProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciProcTime.CommentText = ProcData.ProcTime;
        }

        void OnFinish(object sender, EventArgs e)
        {
            // Ended job: resend. Log has rows: close. Empty log: close only after confirmation.
            if (ProcData.IsEnded)
            {
                // When sending completes, EnableDisable refreshes which buttons are shown.
                _model.PCTRModel.SendProcessDataSRV(ProcData, false, (sndr, ev) => EnableDisable());
            }
            else if (_model.GetMaxLogRowNum() > 0)
            {
                CloseProc();
            }
            else
            {
                MessageBox.Show("Отсутствуют записи в журнале.\n Завершить контроль цен?", "Внимание!", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, (sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes)
                            CloseProc();
                    });
            }
        }

        void CloseProc()
        {
            ProcData.EndTime = _model.CloseProc();
            ciProcTime.CommentText = ProcData.ProcTime;
            // Removing the scan page makes PCTRProcDlg.OnScan ignore further scans.
            ParentDlg.Children.Remove(ParentDlg.ScanPage);
            ParentDlg.EnableDisable();
        }

        void OnExit(object sender, EventArgs e) => ParentDlg.Exit();

        void OnYes(object sender, EventArgs e)
        {
            // The job is deleted locally first. Exit(true) then tells the parent it was deleted.
            _model.PCTRModel.DeleteProcDB(ProcData.JobID);
            ParentDlg.Exit(true);
        }

        public void EnableDisable()
        {
            // Sent status is derived from SendTime. DateTime.MinValue means not sent.
            ProcData.IsSended = ProcData.SendTime != DateTime.MinValue;
            InfoLayout.IsVisible = ProcData.IsSended || !ProcData.IsEnded;
            InfoLayout.IsSendedProc = ProcData.IsSended;
            BottomStack.IsVisible = !ProcData.IsSended;
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
        }
    }
}
