using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Приём перемещения по накладной на перемещение
    /// </summary>
    public class IWFRModel : PROCModel
    {
        private IWFRContinueDlg _continueDlg;
        private IWFRNewDlg _newDlg;

        public override string BO => "ReceiveIWFRBO";
        public override string SHORT_PROCNAME => "IWFR";
        public override string PROCNAME => "Приём перемещения по накладной на перемещение";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.IWFR_ManualQty, "IWFR_ManualQty");

        public Callemex_IWFRJob ProcData { get; set; }

        public IWFRModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное или не закрытое на сервере задание продолжается, иначе выбирается новая накладная
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // The first job by JobID that is either unsent or still not closed on the server is
            // resumed; a new document is chosen only when none is left.
            ProcData = GetJobsDB().Cast<Callemex_IWFRJob>().FirstOrDefault(x => !x.IsSended || x.IsNotClosed);
            if (ProcData != null)
                ContinueIWFR();
            else
                NewJob();
        }

        private void NewJob()
        {
            // Repeated calls while the selection dialog is open are ignored.
            if (_newDlg != null) return;
            _newDlg = new IWFRNewDlg(this, (sndr, doc) =>
            {
                ParentDlg.Navigation.PopModalAsync();
                _newDlg = null;
                // A null document means the user cancelled, so the process is not started.
                if (doc == null)
                    ProcStarted = false;
                else
                    LoadDocSRV(doc.Id);
            });
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Список накладных на перемещение в место хранения пользователя
        /// </summary>
        public void GetDocsSRV(string docID, EventHandler<CallemexDocIWFR[]> onDone)
        {
            var filter = new CallemexDocIWFRFilter(docID, MainModel.UserData.LocationId, 30);
            ModalWorker.Run<CallemexDocIWFRFilter, object[]>("Получение накладных на перемещение", filter,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocsIWFR", new[] { typeof(CallemexDocIWFR[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // The handler gets null on error or cancel, and an empty array when the server
                    // returns none.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (CallemexDocIWFR[])ev.Result[0] ?? new CallemexDocIWFR[0] : null);
                });
        }

        /// <summary>
        /// Загрузка накладной с товарами и выкладки (с остатками) места хранения
        /// </summary>
        public void LoadDocSRV(string docID)
        {
            ModalWorker.RunProgress<string, object[]>("Загрузка накладной " + docID, docID, (sndr, ev) =>
            {
                object[] doc = TerminalNetConnector.ExecuteBO(BO, "GetDocIWFR", new[] { typeof(CallemexDocIWFR), typeof(CallemexBarCodeData[]) }, ev.Argument);
                // Layouts and stock are loaded only when the document exists.
                if (doc[0] != null)
                    MainModel.GetLayoutsSRV(BO, ev, new ModalWorkerProgress("Загрузка накладной " + docID), MainModel.UserData.LocationId);
                ev.Result = doc;
            },
            (sndr, ev) =>
            {
                if (ev.Cancelled)
                {
                    ProcStarted = false;
                    return;
                }
                // A missing document (null first result) is reported the same way as an error, and
                // the process is not started.
                if (ev.Error != null || ev.Result[0] == null)
                {
                    ErrorHandler.Report(ev.Error ?? new BaseException($"Накладная на перемещение {docID} не найдена"));
                    ProcStarted = false;
                    return;
                }
                CreateJobDB((CallemexDocIWFR)ev.Result[0], (CallemexBarCodeData[])ev.Result[1] ?? new CallemexBarCodeData[0]);
                ContinueIWFR();
            });
        }

        private void CreateJobDB(CallemexDocIWFR doc, CallemexBarCodeData[] cards)
        {
            var job = new Callemex_IWFRJob
            {
                DocID = doc.Id, DocState = (int)DocState.Accepted, CreatedAt = doc.CreatedAt, LocIdFrom = doc.LocIDFrom, LocNameFrom = doc.LocNameFrom,
                LocID = MainModel.UserData.LocationId, LocName = MainModel.UserData.LocName, DataBase = MainModel.UserData.Database,
                User = MainModel.UserData.Login, StartTime = DateTime.Now, GUID = Guid.NewGuid().ToString()
            };
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job, spec, marks and cards are written in one transaction, so a failure
                // leaves no partial job.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobIWFR (GUID, DocID, DocState, CreatedAt, LocID, LocName, LocIdFrom, LocNameFrom, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.DocID, job.DocState, job.CreatedAt, job.LocID, job.LocName, job.LocIdFrom, job.LocNameFrom, job.DataBase, job.User, job.StartTime);
                // Read on the same connection right after the insert, so this is the new job's id
                // used by the spec and mark rows.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                foreach (CallemexSpecIWFR s in doc.Specification ?? new CallemexSpecIWFR[0])
                    conn.Execute("INSERT INTO STSpecIWFR (JobID, SpecItem, DisplayItem, Article, Quantity) VALUES (?, ?, ?, ?, ?)",
                        job.JobID, s.SpecItem, s.DisplayItem, s.Article, s.Quantity);
                foreach (CallemexSpecTobacco m in doc.Marks ?? new CallemexSpecTobacco[0])
                    conn.Execute("INSERT INTO STMarkIWFR (JobID, SpecItem, MarkCode, Quantity) VALUES (?, ?, ?, ?)", job.JobID, m.SpecItem, m.MarkCode, m.Quantity);
                SaveCardsDB(conn, cards);
                conn.Commit();
            }
            // ProcData is set only after the commit succeeds.
            ProcData = job;
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_IWFRJob>("SELECT * FROM STJobIWFR ORDER BY JobID").ToList<Callemex_Job>();
        }

        private void ContinueIWFR()
        {
            // Only one continue dialog is open at a time.
            if (_continueDlg != null) return;
            _continueDlg = new IWFRContinueDlg(this);
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueJobDlg(bool isDeleted)
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobIWFR SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // The GUID is read before the job row is deleted, because the linked PK documents
                // are found by GUID.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(conn.ExecuteScalar<string>("SELECT GUID FROM STJobIWFR WHERE JobID = ?", jobID), SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                // Child tables are cleared before the job row.
                conn.Execute("DELETE FROM STLogIWFR WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STMarkIWFR WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecIWFR WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobIWFR WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        public void DeleteProc(string guid)
        {
            Callemex_Job job = GetJobsDB().Find(x => x.GUID == guid);
            if (job != null)
                DeleteProcDB(job.JobID);
        }

        public CallemexLogIWFR[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<IWFRLogRow>("SELECT * FROM STLogIWFR WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogIWFR(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.TimeScan, x.DocPK, x.IdPK, x.Mark))
                    .ToArray();
        }

        /// <summary>
        /// Передача приёма на сервер: процесс создаётся, если по заданию (GUID) его ещё нет; его номер запоминается для закрытия
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_IWFRJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_IWFRJob, object[]>("Создание процесса приёма перемещения", data, (sndr, ev) =>
            {
                // The server is asked first whether a process already exists for this GUID. A
                // repeated send then reuses it instead of creating a second one.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessIWFRNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultIWFR(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, data.DocID, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessIWFR", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // On error, local state is not changed. onDone runs only after the error is
                // reported.
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // ProcessId is saved before the job is marked sent, because closing the process
                // needs it.
                data.ProcessId = (string)ev.Result[0];
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    conn.Execute("UPDATE STJobIWFR SET ProcessId = ? WHERE JobID = ?", data.ProcessId, data.JobID);
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                // Deletion happens only after the job was recorded as sent.
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Закрытие процесса приёма, созданного на сервере по заданию; withDel передаётся обработчику
        /// </summary>
        public void CloseProcessSRV(Callemex_IWFRJob job, bool withDel, EventHandler<bool> onDone)
        {
            ModalWorker.Run<string, object[]>("Закрытие процесса приёма перемещения №" + job.ProcessId, job.ProcessId,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "CloseProcessIWFR", new[] { typeof(bool) }, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        ErrorHandler.Report(ev.Error);
                        return;
                    }
                    // On error, cancel or a false reply, onDone is not called and the job stays
                    // unclosed.
                    if (ev.Cancelled || !Convert.ToBoolean(ev.Result[0]))
                        return;
                    // Marked closed both in memory and in the database, so Start no longer resumes
                    // this job once it is also sent.
                    job.IsClosed = true;
                    using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                        conn.Execute("UPDATE STJobIWFR SET IsClosed = 1 WHERE JobID = ?", job.JobID);
                    onDone(this, withDel);
                });
        }
    }
}
