/*
 * The closing tab of the job dialog shows the job's database, store, time and bases, and lets the
 * user finish the job, send it to the server or delete it. Every property goes through _model, so
 * SetModel must run before any of them is read. Finishing fixes EndTime, removes the scan tab and
 * then updates the button and panel state on this page and on the dialog.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OINV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OINVProcPageEnd : ContentPage
    {
        public OINVModel OINVModel { get { return _model.OINVModel; } }
        /// <summary>
        /// The cast is valid only while this page is a child of an OINVProcDlg.
        /// </summary>
        public OINVProcDlg ParentDlg { get { return (OINVProcDlg)Parent; } }
        private Callemex_Job ProcData { get { return OINVModel.ProcData; } }
        private OINVProcModel _model;

        public string EndTimeStr
        {
            get
            {
                // DateTime.MinValue marks a job that has not finished.
                if (ProcData.EndTime == DateTime.MinValue)
                    return "Не завершен";
                return ServiceFunc.DateTimeToStr(ProcData.EndTime);
            }
        }

        public OINVProcPageEnd()
        {
            InitializeComponent();
        }

        public void SetModel(OINVProcModel model)
        {
            _model = model;
            ciBD.CommentText = ProcData.DataBaseAndUser;
            ciStore.CommentText = ProcData.LocNameOut;
            ciProcTime.CommentText = ProcData.ProcTime;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;
            ciBase.AddListValue(ProcData.GetBasesList());
            ciBase.CommentText = ProcData.GetBasesHeader();
        }

        void OnFinish(object sender, EventArgs e)
        {
            if (ProcData.IsEnded)
            {
                OINVModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
            }
            else
            {
                // If the log has no rows (a maximum row number of 0 or less), the user must
                // confirm before the job is closed.
                if (_model.GetMaxLogRowNum() <= 0)
                {
                    MessageBox.Show("Отсутствуют записи в журнале.\n Завершить контроль остатков?", "Внимание!",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                          (sndr, ev) =>
                                          {
                                              if (ev == DialogResult.Yes)
                                              {
                                                  CloseProc();
                                              }
                                          }
                                          );
                }
                else
                {
                    CloseProc();
                }
            }
        }
        private void SendProc_Completed(object sender, EventArgs e)
        {
            // A failed send offers a retry that passes this same callback again, so the user can
            // keep retrying until they decline or the send succeeds.
            if (!ProcData.IsSended)
            {


                MessageBox.Show("Ошибка передачи данных.\n Повторить передачу данных на сервер?", "Внимание!",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                          (sndr, ev) =>
                                          {
                                              if (ev == DialogResult.Yes)
                                              {
                                                  OINVModel.SendProcessDataSRV(ProcData, false, SendProc_Completed);
                                              }
                                          });


            }
            else
            { EnableDisable(); }
        }


        void CloseProc()
        {
            ProcData.EndTime = _model.CloseProc();
            // Once closed, the job accepts no more scans, so the scan tab is removed, just as the
            // dialog does when it opens an ended job.
            ParentDlg.Children.Remove(ParentDlg.ScanPage);
            EnableDisable();
            ParentDlg.EnableDisable();
        }

        void OnExit(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        public void EnableDisable()
        {
            // Not ended: info is shown with the finish button. Ended but not sent: info is hidden
            // and the send button appears. Sent: info is shown with the yes/no buttons.
            bool isVisible = ProcData.IsSended || !ProcData.IsEnded;
            InfoLayout.IsVisible = isVisible;
            InfoLayout.IsSendedProc = ProcData.IsSended;
            BottomStack.IsVisible = !ProcData.IsSended;
            BottomStackYesNo.IsVisible = ProcData.IsSended;
            btFinish.IsVisible = !ProcData.IsEnded;
            btSend.IsVisible = ProcData.IsEnded;
        }

        void OnYes(object sender, EventArgs e)
        {
            // Passing true to Exit skips the parent refresh, because the job is gone, and also
            // closes the continue dialog.
            _model.OINVModel.DeleteProcDB();
            ParentDlg.Exit(true);
        }
    }
}
