using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.DISC
{
    /// <summary>
    /// Уценка: товары уценяются с причиной, на них печатаются этикетки, журнал передаётся на сервер
    /// </summary>
    public class DISCModel : PROCModel
    {
        private DISCProcDlg _procDlg;

        public override string BO => "MarkdownBO";
        public override string SHORT_PROCNAME => "DISC";
        public override string PROCNAME => "Уценка";

        public Callemex_DISCJob ProcData { get; set; }

        public DISCModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Незавершённое или не переданное задание продолжается, иначе создаётся новое
        /// </summary>
        public void Start()
        {
            // Set before the question is shown, so the process counts as started while the user
            // answers.
            ProcStarted = true;
            // Only the first job by JobID is offered; GetJobsDB orders by it.
            ProcData = GetJobsDB().Cast<Callemex_DISCJob>().FirstOrDefault();
            if (ProcData == null)
            {
                new DISCModelCreate(this).CreateDISC();
                return;
            }
            MessageBox.Show($"Продолжить уценку № {ProcData.JobID} от {ServiceFunc.DateTimeToStr(ProcData.StartTime)}?\n(Нет - удалить её и начать новую)",
                "Уценка", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                {
                    if (ev == DialogResult.Yes)
                    {
                        OpenProcDlg();
                    }
                    else
                    {
                        // Refusing deletes the job and its log before a new job is created.
                        DeleteProcDB(ProcData.JobID);
                        ProcData = null;
                        new DISCModelCreate(this).CreateDISC();
                    }
                });
        }

        public void OpenProcDlg()
        {
            // Guards against pushing a second modal page for the same process; the push is not
            // awaited.
            if (_procDlg == null)
            {
                _procDlg = new DISCProcDlg(this);
                ParentDlg.Navigation.PushModalAsync(_procDlg);
            }
        }

        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                ParentDlg.Navigation.PopModalAsync();
                _procDlg = null;
                // Only a dialog that was opened resets ProcStarted.
                ProcStarted = false;
            }
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // A side effect callers rely on: this sets IsPersistGoods whenever jobs are read.
                IsPersistGoods = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STCard") > 0;
                return conn.Query<Callemex_DISCJob>("SELECT * FROM STJobDISC ORDER BY JobID").ToList<Callemex_Job>();
            }
        }

        public override DateTime SendProcDB(int jobID)
        {
            // Local time; returned so the in-memory job gets the same value as the stored row.
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobDISC SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Log rows are removed before their job.
                conn.Execute("DELETE FROM STLogDISC WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobDISC WHERE JobID = ?", jobID);
            }
        }

        /// <summary>
        /// Данные прежних заданий и загруженные товары удаляются перед загрузкой нового
        /// </summary>
        public void DeleteOldDISCData()
        {
            // Also clears the last-download marker, so loaded data counts as absent afterwards.
            UserSettings.ResetLastDownLoad();
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("DELETE FROM STLogDISC");
                conn.Execute("DELETE FROM STJobDISC");
                conn.Execute("DELETE FROM STDiscReason");
                // Base goods data goes too, along with reasons, logs and jobs.
                MainModel.DeleteBaseBD(conn);
            }
        }

        public CallemexLogDISC[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<DISCLogRow>("SELECT * FROM STLogDISC WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogDISC(x.Article, x.QuantityBarcode, x.QuantityReading, x.TimeScan, x.Price, x.DiscArticle,
                        x.NewPrice ?? decimal.Zero, x.PrintedQuantity, x.Reason, x.DiscBarcode))
                    .ToArray();
        }

        /// <summary>
        /// Передача уценки на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_DISCJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_DISCJob, object[]>("Создание процесса уценки", data, (sndr, ev) =>
            {
                // Looked up by GUID first, so resending a job whose process already exists returns
                // its number instead of creating another.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessDISCNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexDISCResult(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessDISC", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    // onDone is called only after the error report is closed.
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // On cancellation onDone is never called.
                if (ev.Cancelled)
                    return;
                // The job is marked sent only after the server returned a number; with withDel it
                // is deleted only after that.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                MessageBox.Show("Создан процесс уценки № " + ev.Result[0], "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
