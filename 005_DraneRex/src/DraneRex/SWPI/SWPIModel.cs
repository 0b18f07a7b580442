using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.SWPI
{
    /// <summary>
    /// Комплектация по складскому требованию или заказу клиента
    /// </summary>
    public class SWPIModel : PROCModel
    {
        /// <summary>
        /// A non-null dialog field means that dialog is open. NewJob and ContinueSWPI use it to
        /// avoid pushing a second copy.
        /// </summary>
        private SWPIContinueDlg _continueDlg;
        private SWPINewDlg _newDlg;

        public override string BO => "PickingSWPIBO";
        public override string SHORT_PROCNAME => "SWPI";
        public override string PROCNAME => "Комплектация требования";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.SWPI_ManualQty, "SWPI_ManualQty");

        public Callemex_SWPIJob ProcData { get; set; }

        public SWPIModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе выбирается новый документ
        /// </summary>
        public void Start()
        {
            // ProcStarted is set before any dialog opens. Each way out without a job (refusal,
            // cancel, error, closing the continue dialog) sets it back to false.
            ProcStarted = true;
            // Only the first unsent job in JobID order is resumed. Jobs already sent are skipped
            // even if they are still stored.
            ProcData = GetJobsDB().Cast<Callemex_SWPIJob>().FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
                ContinueSWPI();
            else
                NewJob();
        }

        private void NewJob()
        {
            if (_newDlg != null) return;
            _newDlg = new SWPINewDlg(this, (sndr, doc) =>
            {
                // The dialog is closed and its field cleared before the result is handled, so
                // NewJob can open it again later.
                ParentDlg.Navigation.PopModalAsync();
                _newDlg = null;
                if (doc == null)
                    ProcStarted = false;
                else
                    LoadDocSRV(doc.Item1, doc.Item2);
            });
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Документы на комплектацию с места хранения пользователя за последние дни
        /// </summary>
        public void GetDocsSRV(int deltaDays, EventHandler<CallemexDocSWPI[]> onDone)
        {
            var filter = new CallemexDocSWPIFilter(null, MainModel.UserData.LocationId, deltaDays);
            ModalWorker.Run<CallemexDocSWPIFilter, object[]>("Получение документов на комплектацию", filter,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocsSWPI", new[] { typeof(CallemexDocSWPI[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // onDone gets null on error or cancel, and an empty array when the server
                    // returned none. Callers use this to tell failure from an empty result.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (CallemexDocSWPI[])ev.Result[0] ?? new CallemexDocSWPI[0] : null);
                });
        }

        /// <summary>
        /// Поиск документов по номеру (точно или по части): номер и тип каждого найденного
        /// </summary>
        public void FindDocsSRV(string docID, bool isExact, EventHandler<Tuple<string, string>[]> onDone)
        {
            var filter = new CallemexDocSWPIFilter(docID, MainModel.UserData.LocationId, 0);
            ModalWorker.Run<CallemexDocSWPIFilter, object[]>("Поиск документа " + docID, filter,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "FindDocSWPI", new[] { typeof(Tuple<string, string>[]) }, ev.Argument, isExact),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // Same contract as GetDocsSRV: null on error or cancel, and an empty array
                    // when nothing matched.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (Tuple<string, string>[])ev.Result[0] ?? new Tuple<string, string>[0] : null);
                });
        }

        private void LoadDocSRV(string docID, string docType)
        {
            ModalWorker.Run<string, object[]>("Загрузка документа " + docID, docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocSWPI", new[] { typeof(CallemexDocSWPI), typeof(CallemexBarCodeData[]) }, ev.Argument, docType),
                (sndr, ev) =>
                {
                    // Cancel and a missing document both end the process without creating a local
                    // job.
                    if (ev.Cancelled)
                    {
                        ProcStarted = false;
                        return;
                    }
                    if (ev.Error != null || ev.Result[0] == null)
                    {
                        // The server error is reported when there is one; otherwise a missing
                        // document gets its own message.
                        ErrorHandler.Report(ev.Error ?? new BaseException($"Документ {docID} не найден"));
                        ProcStarted = false;
                        return;
                    }
                    CreateJobDB((CallemexDocSWPI)ev.Result[0], docType, (CallemexBarCodeData[])ev.Result[1] ?? new CallemexBarCodeData[0]);
                    ContinueSWPI();
                });
        }

        private void CreateJobDB(CallemexDocSWPI doc, string docType, CallemexBarCodeData[] cards)
        {
            // Document type "OC" is named as a client order; every other type is named as a
            // warehouse requirement.
            var job = new Callemex_SWPIJob
            {
                DocID = doc.Id, DocState = doc.DocState, DocCreateDate = doc.CreatedAt, SelectDate = doc.SelectDate, OpCode = doc.OpCode,
                OpName = docType == "OC" ? "Заказ от клиента" : "Складское требование", LocIDTo = doc.LocIDTo, LocNameTo = doc.LocNameTo,
                LocID = MainModel.UserData.LocationId, LocName = MainModel.UserData.LocName, DataBase = MainModel.UserData.Database,
                User = MainModel.UserData.Login, StartTime = DateTime.Now, GUID = Guid.NewGuid().ToString()
            };
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The header, spec lines and barcode cards go in one transaction, so a half-loaded
                // document is never left in the local DB.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobSWPI (GUID, DocID, DocState, DocCreateDate, SelectDate, OpCode, OpName, LocID, LocName, LocIDTo, LocNameTo, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.DocID, job.DocState, job.DocCreateDate, job.SelectDate, job.OpCode, job.OpName, job.LocID, job.LocName, job.LocIDTo, job.LocNameTo, job.DataBase, job.User, job.StartTime);
                // last_insert_rowid is read on the same connection right after the header insert.
                // The spec lines below are keyed by this JobID.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                foreach (CallemexSpecSWPI s in doc.Specification ?? new CallemexSpecSWPI[0])
                    conn.Execute("INSERT INTO STSpecSWPI (JobID, SpecItem, DisplayItem, Article, Quantity, RequestedQuantity) VALUES (?, ?, ?, ?, ?, ?)",
                        job.JobID, s.SpecItem, s.DisplayItem, s.Article, s.Quantity, s.RequestedQuantity);
                SaveCardsDB(conn, cards);
                conn.Commit();
            }
            // ProcData is assigned only after the commit succeeds.
            ProcData = job;
        }

        public List<Callemex_Job> Jobs => GetJobsDB();

        /// <summary>
        /// Удаление всех заданий комплектации (перед загрузкой новых документов)
        /// </summary>
        public void DeleteJobsDB()
        {
            // Every job is deleted, whether sent or not.
            foreach (Callemex_Job job in GetJobsDB())
                DeleteProcDB(job.JobID);
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_SWPIJob>("SELECT * FROM STJobSWPI ORDER BY JobID").ToList<Callemex_Job>();
        }

        private void ContinueSWPI()
        {
            if (_continueDlg != null) return;
            _continueDlg = new SWPIContinueDlg(this);
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueJobDlg(bool isDeleted)
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public void CloseCurActiveDlg(bool isDeleted)
        {
            CloseContinueJobDlg(isDeleted);
        }

        public override DateTime SendProcDB(int jobID)
        {
            // The send time is returned so the caller can keep the in-memory job equal to the
            // stored one.
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobSWPI SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // The GUID is read while the job row still exists, so the linked PK documents go
                // first. Log and spec rows are removed before the job row, all in one transaction.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(GetGUID(conn, jobID), SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogSWPI WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecSWPI WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobSWPI WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        private static string GetGUID(SQLiteConn conn, int jobID) =>
            conn.ExecuteScalar<string>("SELECT GUID FROM STJobSWPI WHERE JobID = ?", jobID);

        public void DeleteProc(string guid)
        {
            // An unknown GUID leaves the DB untouched.
            Callemex_Job job = GetJobsDB().Find(x => x.GUID == guid);
            if (job != null)
                DeleteProcDB(job.JobID);
        }

        public CallemexLogSWPI[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<SWPILogRow>("SELECT * FROM STLogSWPI WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogSWPI(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.TimeScan, x.Mark, x.DocPK, x.IdPK))
                    .ToArray();
        }

        /// <summary>
        /// Передача комплектации на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_SWPIJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_SWPIJob, object[]>("Создание процесса комплектации", data, (sndr, ev) =>
            {
                // The server is first asked whether a process already exists for this GUID. A
                // resend after a lost reply therefore reuses that number instead of creating a
                // second process.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessSWPINum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultSWPI(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, data.DocID, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessSWPI", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // On error the job stays unsent locally. onDone runs only after the error message
                // is dismissed.
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // The job is marked sent only after the server call succeeded, and deleted
                // afterwards if withDel is set.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
