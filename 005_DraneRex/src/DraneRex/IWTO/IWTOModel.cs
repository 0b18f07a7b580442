using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.IWTO
{
    /// <summary>
    /// Отгрузка перемещения по складскому требованию
    /// </summary>
    public class IWTOModel : PROCModel
    {
        private IWTOContinueDlg _continueDlg;
        private IWTONewDlg _newDlg;

        public override string BO => "ShipmentIWTOBO";
        public override string SHORT_PROCNAME => "IWTO";
        public override string PROCNAME => "Отгрузка перемещения по складскому требованию";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.IWTO_ManualQty, "IWTO_ManualQty");

        public Callemex_IWTOJob ProcData { get; set; }

        public IWTOModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе выбирается новое складское требование
        /// </summary>
        public void Start()
        {
            // ProcStarted is set before any dialog opens. Every path that ends without a job
            // clears it: cancel, error and closing the continue dialog.
            ProcStarted = true;
            // The first unsent job in JobID order is continued; a new document is chosen only when
            // none is left.
            ProcData = GetJobsDB().Cast<Callemex_IWTOJob>().FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
                ContinueIWTO();
            else
                NewJob();
        }

        private void NewJob()
        {
            // The guard against a second open relies on _newDlg, which the handler resets.
            if (_newDlg != null) return;
            _newDlg = new IWTONewDlg(this, (sndr, doc) =>
            {
                // The page is popped and the field cleared before the result is handled. A null
                // document means the choice was abandoned and the process ends.
                ParentDlg.Navigation.PopModalAsync();
                _newDlg = null;
                if (doc == null)
                    ProcStarted = false;
                else
                    LoadDocSRV(doc.Id);
            });
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Список складских требований на отгрузку с места хранения пользователя
        /// </summary>
        public void GetDocsSRV(string docID, EventHandler<CallemexDocIWTO[]> onDone)
        {
            var filter = new CallemexDocIWTOFilter(docID, MainModel.UserData.LocationId, 30);
            ModalWorker.Run<CallemexDocIWTOFilter, object[]>("Получение складских требований", filter,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocsIWTO", new[] { typeof(CallemexDocIWTO[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // The callback gets null on error or cancel, and an empty array when the
                    // server returns no list.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (CallemexDocIWTO[])ev.Result[0] ?? new CallemexDocIWTO[0] : null);
                });
        }

        private void LoadDocSRV(string docID)
        {
            ModalWorker.Run<string, object[]>("Загрузка складского требования " + docID, docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocIWTO", new[] { typeof(CallemexDocIWTO), typeof(CallemexBarCodeData[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    // Cancelling ends the process without an error report.
                    if (ev.Cancelled)
                    {
                        ProcStarted = false;
                        return;
                    }
                    // A missing document without an exception is reported as not found.
                    if (ev.Error != null || ev.Result[0] == null)
                    {
                        ErrorHandler.Report(ev.Error ?? new BaseException($"Складское требование {docID} не найдено"));
                        ProcStarted = false;
                        return;
                    }
                    CreateJobDB((CallemexDocIWTO)ev.Result[0], (CallemexBarCodeData[])ev.Result[1] ?? new CallemexBarCodeData[0]);
                    ContinueIWTO();
                });
        }

        private void CreateJobDB(CallemexDocIWTO doc, CallemexBarCodeData[] cards)
        {
            var job = new Callemex_IWTOJob
            {
                DocID = doc.Id, DocState = (int)DocState.Accepted, CreatedAt = doc.CreatedAt, LocIdTo = doc.LocID, LocNameTo = doc.LocName,
                LocID = MainModel.UserData.LocationId, LocName = MainModel.UserData.LocName, DataBase = MainModel.UserData.Database,
                User = MainModel.UserData.Login, StartTime = DateTime.Now, GUID = Guid.NewGuid().ToString()
            };
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job, its specification and the cards are written in one transaction. JobID
                // is read from the same connection before the spec rows that reference it are
                // inserted.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobIWTO (GUID, DocID, DocState, CreatedAt, LocID, LocName, LocIdTo, LocNameTo, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.DocID, job.DocState, job.CreatedAt, job.LocID, job.LocName, job.LocIdTo, job.LocNameTo, job.DataBase, job.User, job.StartTime);
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                foreach (CallemexSpecIWTO s in doc.Specification ?? new CallemexSpecIWTO[0])
                    conn.Execute("INSERT INTO STSpecIWTO (JobID, SpecItem, DisplayItem, Article, Quantity, QtyTransmited) VALUES (?, ?, ?, ?, ?, ?)",
                        job.JobID, s.SpecItem, s.DisplayItem, s.Article, s.Quantity, s.QtyTransmited);
                SaveCardsDB(conn, cards);
                conn.Commit();
            }
            // ProcData is assigned only after the commit succeeds.
            ProcData = job;
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_IWTOJob>("SELECT * FROM STJobIWTO ORDER BY JobID").ToList<Callemex_Job>();
        }

        /// <summary>
        /// Продолжение выбранного задания (из списка завершённых отгрузок)
        /// </summary>
        public void ContinueJob(string guid)
        {
            ProcStarted = true;
            // First throws when no job has this GUID.
            ProcData = GetJobsDB().Cast<Callemex_IWTOJob>().First(x => x.GUID == guid);
            ContinueIWTO();
        }

        private void ContinueIWTO()
        {
            if (_continueDlg != null) return;
            _continueDlg = new IWTOContinueDlg(this);
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueJobDlg(bool isDeleted)
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            // Closing the continue dialog always ends the process, whatever isDeleted says.
            ProcStarted = false;
        }

        public void CloseCurActiveDlg(bool isDeleted)
        {
            CloseContinueJobDlg(isDeleted);
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobIWTO SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // The GUID is read before the job row is deleted. Linked documents, log and spec
                // are removed first, and the job row last.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(GetGUID(conn, jobID), SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogIWTO WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecIWTO WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobIWTO WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        private static string GetGUID(SQLiteConn conn, int jobID) =>
            conn.ExecuteScalar<string>("SELECT GUID FROM STJobIWTO WHERE JobID = ?", jobID);

        public void DeleteProc(string guid)
        {
            // An unknown GUID is ignored.
            Callemex_Job job = GetJobsDB().Find(x => x.GUID == guid);
            if (job != null)
                DeleteProcDB(job.JobID);
        }

        public CallemexLogIWTO[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<IWTOLogRow>("SELECT * FROM STLogIWTO WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogIWTO(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.TimeScan, x.DocPK, x.IdPK, x.Mark))
                    .ToArray();
        }

        /// <summary>
        /// Передача отгрузки на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_IWTOJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_IWTOJob, object[]>("Создание процесса отгрузки перемещения", data, (sndr, ev) =>
            {
                // The server is asked first whether a process already exists for this GUID. The
                // result is built and sent only when no number comes back, so a resend does not
                // create a second process.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessIWTONum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultIWTO(data.LocID, data.LocIdTo, data.GUID, data.StartTime, data.EndTime, data.User, data.DocID, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessIWTO", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // On error the local job stays unsent, so it can be sent again. onDone runs only
                // after the report is closed.
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // The job is marked sent locally before the optional delete, and onDone runs in
                // both cases.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
