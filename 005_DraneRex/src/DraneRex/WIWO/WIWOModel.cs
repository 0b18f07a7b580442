using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Произвольный подсчёт: товары места хранения считаются без документа
    /// </summary>
    public class WIWOModel : PROCModel
    {
        private WIWOContinueDlg _continueDlg;

        public override string BO => "CountingWIWOBO";
        public override string SHORT_PROCNAME => "WIWO";
        public override string PROCNAME => "Произвольный подсчёт";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.WIWO_ManualQty, "WIWO_ManualQty");

        public Callemex_WIWOJob ProcData { get; set; }

        public WIWOModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе загружаются товары места хранения и начинается новое
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // Resumes the oldest job not yet sent (jobs are read in JobID order); a new job is
            // made only when every stored job has been sent.
            ProcData = GetJobsDB().Cast<Callemex_WIWOJob>().FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
                ContinueWIWO();
            else
                LoadCardsSRV();
        }

        private void LoadCardsSRV()
        {
            // Cards for the user's location are loaded in the background; the first element of the
            // result holds the card array.
            ModalWorker.Run<int, object[]>("Загрузка товаров", MainModel.UserData.LocationId,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetCardsWIWO", new[] { typeof(CallemexBarCodeData[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    // On cancel or error no job is created and ProcStarted is reset, so Start can
                    // run again. Only an error is reported.
                    if (ev.Cancelled || ev.Error != null)
                    {
                        if (ev.Error != null)
                            ErrorHandler.Report(ev.Error);
                        ProcStarted = false;
                        return;
                    }
                    // A null card list becomes an empty array, so the job is still created without
                    // cards.
                    CreateJobDB((CallemexBarCodeData[])ev.Result[0] ?? new CallemexBarCodeData[0]);
                    ContinueWIWO();
                });
        }

        private void CreateJobDB(CallemexBarCodeData[] cards)
        {
            var job = new Callemex_WIWOJob
            {
                LocID = MainModel.UserData.LocationId, LocName = MainModel.UserData.LocName, DataBase = MainModel.UserData.Database,
                User = MainModel.UserData.Login, StartTime = DateTime.Now, GUID = Guid.NewGuid().ToString()
            };
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job row and its cards are written in one transaction, so a failure leaves
                // neither behind.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobWIWO (GUID, LocID, LocName, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?)",
                    job.GUID, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime);
                // Read on the same connection right after the insert, so this gives the JobID of
                // the new job row.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                SaveCardsDB(conn, cards);
                conn.Commit();
            }
            ProcData = job;
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_WIWOJob>("SELECT * FROM STJobWIWO ORDER BY JobID").ToList<Callemex_Job>();
        }

        private void ContinueWIWO()
        {
            // Keeps the continue dialog from being pushed a second time while it is open.
            if (_continueDlg != null) return;
            _continueDlg = new WIWOContinueDlg(this, (sndr, isDelete) =>
            {
                // Deletion goes through ProcData.JobID, so ProcData must already hold the job the
                // dialog shows.
                if (isDelete)
                    DeleteProcDB(ProcData.JobID);
                CloseContinueDlg();
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueDlg()
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            // Closing the dialog ends the start, whether the job was kept or deleted.
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobWIWO SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // Log rows go before their job row, in one transaction, so no log is left without
                // its job.
                conn.Execute("DELETE FROM STLogWIWO WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobWIWO WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        public CallemexLogWIWO[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<WIWOLogRow>("SELECT * FROM STLogWIWO WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogWIWO(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.TimeScan))
                    .ToArray();
        }

        /// <summary>
        /// Передача подсчёта на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_WIWOJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_WIWOJob, object[]>("Создание процесса произвольного подсчёта", data, (sndr, ev) =>
            {
                // The server is first asked for a process with this GUID. A resend after a lost
                // answer then reuses that process instead of creating a second one.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessWIWONum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultWIWO(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessWIWO", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // The job stays unsent, and onDone runs only after the error report is dismissed.
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // A cancel also leaves the job unsent for a later resend.
                if (ev.Cancelled)
                {
                    onDone(this, EventArgs.Empty);
                    return;
                }
                // The job is marked sent only after the server answered. With withDel it is
                // deleted after that.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
