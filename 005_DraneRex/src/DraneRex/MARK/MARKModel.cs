using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.MARK
{
    /// <summary>
    /// Подсчёт кодов маркировки (КИЗ), в том числе по накладной поставщика, накладной на перемещение или УПД
    /// </summary>
    public class MARKModel : PROCModel
    {
        private MARKContinueDlg _continueDlg;
        private MARKModelCreate _modelCreate;

        public override string BO => "MarkCountMARKBO";
        public override string SHORT_PROCNAME => "MARK";
        public override string PROCNAME => "Подсчёт кодов КИЗ";

        public Callemex_MARKJob ProcData { get; set; }

        public MARKModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе создаётся новое
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // An unsent job is continued. Otherwise the creation model is kept in a field until
            // CloseCreate releases it.
            ProcData = GetJobsDB(out _).FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
            {
                ContinueMARK();
            }
            else
            {
                _modelCreate = new MARKModelCreate(this);
                _modelCreate.CreateMARK();
            }
        }

        /// <summary>
        /// Задания процесса; isEndedNotSended - есть законченные, но не отправленные
        /// </summary>
        public List<Callemex_MARKJob> GetJobsDB(out bool isEndedNotSended)
        {
            List<Callemex_MARKJob> jobs;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                jobs = conn.Query<Callemex_MARKJob>("SELECT * FROM STJobMARK ORDER BY JobID");
            // This is true when a job is finished but not yet sent.
            isEndedNotSended = jobs.Any(x => x.IsEnded && !x.IsSended);
            return jobs;
        }

        public override List<Callemex_Job> GetJobsDB() => GetJobsDB(out _).ToList<Callemex_Job>();

        /// <summary>
        /// Задание, его позиции и коды КИЗ документа, товары - в локальную БД
        /// </summary>
        public void CreateJobDB(Callemex_MARKJob job, Callemex_Spec[] spec, string[] docMarks, CallemexBarCodeData[] cards)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job, its positions, the document marks and the cards are written in one
                // transaction. spec and docMarks must not be null. JobID is read from the same
                // connection before the child rows are inserted.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobMARK (GUID, LocID, LocName, DataBase, User, StartTime, JobBase, DocID, DocType, DocSupplID, CreateDate, ClientID, ClientName, " +
                    "Status, IsCreateBeforeUI, IsCheckKIZWEUI, Comment) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime, job.JobBase, job.DocID, job.DocType, job.DocSupplID, job.CreateDate,
                    job.ClientID, job.ClientName, job.Status, job.IsCreateBeforeUI, job.IsCheckKIZWEUI, job.Comment);
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                foreach (Callemex_Spec s in spec)
                    conn.Execute("INSERT INTO STSpecMARK (JobID, SpecItem, Article, SubArticle, Quantity) VALUES (?, ?, ?, ?, ?)", job.JobID, s.SpecItem, s.Article, s.SubArticle, s.Quantity);
                foreach (string mark in docMarks)
                    conn.Execute("INSERT INTO STDocMarkMARK (JobID, Mark) VALUES (?, ?)", job.JobID, mark);
                SaveCardsDB(conn, cards);
                conn.Commit();
            }
            // ProcData is assigned only after the commit succeeds.
            ProcData = job;
        }

        public void ContinueMARK()
        {
            if (_continueDlg != null) return;
            _continueDlg = new MARKContinueDlg(this, (sndr, isDelete) =>
            {
                // Deleting removes every job of the process, not only the current one.
                if (isDelete)
                    foreach (Callemex_MARKJob job in GetJobsDB(out _))
                        DeleteProcDB(job.JobID);
                // The dialog is closed and the process ended whether or not jobs were deleted.
                CloseContinueDlg();
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueDlg()
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public void CloseCreate()
        {
            _modelCreate = null;
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobMARK SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // Child tables are cleared before the job row.
                conn.Execute("DELETE FROM STLogMARK WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecMARK WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STDocMarkMARK WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobMARK WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        public CallemexLogMARK[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<MARKLogRow>("SELECT * FROM STLogMARK WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogMARK(x.Barcode, x.Article, x.SubArticle, x.Mark, x.QuantityBarcode, x.QuantityScan, x.TimeScan, x.Comment, x.Kitu, x.IsManualQty))
                    .ToArray();
        }

        /// <summary>
        /// Передача подсчёта на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_MARKJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_MARKJob, object[]>("Создание процесса подсчёта кодов КИЗ", data, (sndr, ev) =>
            {
                // The server is asked first whether a process already exists for this GUID. The
                // result is sent only when no number comes back, so a resend does not create a
                // second process.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessMARKNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexMARKResult(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, GetResultLog(data.JobID));
                    // The document type, document ID and comment are sent alongside the result.
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessMARK", new[] { typeof(string) }, result, data.DocType, data.DocID, data.Comment);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // On cancel the job is not marked sent, so Start picks it up again later.
                if (ev.Cancelled)
                {
                    onDone(this, EventArgs.Empty);
                    return;
                }
                // The job is marked sent locally before the optional delete.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
