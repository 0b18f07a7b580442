using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.ORSH
{
    /// <summary>
    /// Отгрузка товаров по заказу от клиента или поставщику, подтверждение отгрузки по принятому заказу от клиента
    /// </summary>
    public class ORSHModel : PROCModel
    {
        private ORSHContinueDlg _continueDlg;
        private ORSHNewDlg _newDlg;

        public override string BO => "ShipmentORSHBO";
        public override string SHORT_PROCNAME => "ORSH";
        public override string PROCNAME => "Отгрузка по заказу";
        /// <summary>
        /// Manual quantity change depends on the ORSH_ManualQty right.
        /// </summary>
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.ORSH_ManualQty, "ORSH_ManualQty");

        public Callemex_ORSHJob ProcData { get; set; }

        public ORSHModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе выбирается новый заказ
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // The first unsent job by JobID is continued; sent jobs kept in the database are
            // skipped.
            ProcData = GetJobsDB().Cast<Callemex_ORSHJob>().FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
                ContinueORSH();
            else
                NewJob();
        }

        private void NewJob()
        {
            if (_newDlg != null) return;
            _newDlg = new ORSHNewDlg(this, (sndr, doc) =>
            {
                ParentDlg.Navigation.PopModalAsync();
                _newDlg = null;
                // A null document means the choice was cancelled, so the process is not started.
                if (doc == null)
                    ProcStarted = false;
                else
                    LoadDocSRV(doc.Id, doc.DocType);
            });
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Заказы на отгрузку с места хранения пользователя
        /// </summary>
        public void GetDocsSRV(string docID, EventHandler<CallemexDocORSH[]> onDone)
        {
            ModalWorker.Run<string, object[]>("Получение заказов", docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocsORSH", new[] { typeof(CallemexDocORSH[]) }, ev.Argument, MainModel.UserData.LocationId),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // onDone gets null on error or cancel and an empty array when the server
                    // returned null, so callers can tell failure from no orders.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (CallemexDocORSH[])ev.Result[0] ?? new CallemexDocORSH[0] : null);
                });
        }

        private void LoadDocSRV(string docID, string docType)
        {
            ModalWorker.Run<string, object[]>("Загрузка заказа " + docID, docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocORSH", new[] { typeof(CallemexDocORSH), typeof(CallemexBarCodeDataORSH[]) }, ev.Argument, docType),
                (sndr, ev) =>
                {
                    if (ev.Cancelled)
                    {
                        ProcStarted = false;
                        return;
                    }
                    // A null document is reported as not found, the same as a server error.
                    if (ev.Error != null || ev.Result[0] == null)
                    {
                        ErrorHandler.Report(ev.Error ?? new BaseException($"Заказ {docID} не найден"));
                        ProcStarted = false;
                        return;
                    }
                    // A null card array is treated as empty.
                    CreateJobDB((CallemexDocORSH)ev.Result[0], (CallemexBarCodeDataORSH[])ev.Result[1] ?? new CallemexBarCodeDataORSH[0]);
                    ContinueORSH();
                });
        }

        private void CreateJobDB(CallemexDocORSH doc, CallemexBarCodeDataORSH[] cards)
        {
            // A new GUID is made per job; it later identifies the server process on sending.
            var job = new Callemex_ORSHJob
            {
                DocID = doc.Id, DocType = doc.DocType, CreatedAt = doc.CreatedAt, IsOCAccepted = doc.IsOCAccepted, ClientName = doc.ClientName, DeliveryTime = doc.DeliveryTime,
                LocID = MainModel.UserData.LocationId, LocName = MainModel.UserData.LocName, DataBase = MainModel.UserData.Database,
                User = MainModel.UserData.Login, StartTime = DateTime.Now, GUID = Guid.NewGuid().ToString()
            };
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobORSH (GUID, DocID, DocType, CreatedAt, IsOCAccepted, ClientName, DeliveryTime, LocID, LocName, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.DocID, job.DocType, job.CreatedAt, job.IsOCAccepted, job.ClientName, job.DeliveryTime, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime);
                // last_insert_rowid on the same connection gives the new JobID used by the spec
                // rows below.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                foreach (CallemexSpecORSH s in doc.Specification ?? new CallemexSpecORSH[0])
                    conn.Execute("INSERT INTO STSpecORSH (JobID, SpecItem, DisplayItem, Article, Quantity, QuantityShipped, IsPacking) VALUES (?, ?, ?, ?, ?, ?, ?)",
                        job.JobID, s.SpecItem, s.DisplayItem, s.Article, s.Quantity, s.QuantityShipped, s.IsPacking);
                foreach (CallemexBarCodeDataORSH c in cards)
                {
                    // An existing card with the same key is overwritten by the server data.
                    conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, MeasurementId, IsMarked, CardType) VALUES (?, ?, ?, ?, ?, ?)",
                        c.Article, c.SubArticle, c.ShortName, (int)c.MasurementId, c.IsMarked, c.DataType);
                    // Delete then insert keeps one store unit row per barcode, with the latest
                    // values.
                    conn.Execute("DELETE FROM STStoreUnits WHERE Barcode = ?", c.BarCode);
                    conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, ?)", c.Article, c.SubArticle, c.BarCode, c.Quantity);
                }
                conn.Commit();
            }
            // ProcData is set only after the commit.
            ProcData = job;
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_ORSHJob>("SELECT * FROM STJobORSH ORDER BY JobID").ToList<Callemex_Job>();
        }

        /// <summary>
        /// Продолжение выбранного задания (из списка завершённых отгрузок)
        /// </summary>
        public void ContinueJob(string guid)
        {
            ProcStarted = true;
            // First throws if no job has this guid.
            ProcData = GetJobsDB().Cast<Callemex_ORSHJob>().First(x => x.GUID == guid);
            ContinueORSH();
        }

        private void ContinueORSH()
        {
            if (_continueDlg != null) return;
            _continueDlg = new ORSHContinueDlg(this);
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
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORSH SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // The GUID is read before the job row is deleted; its PK documents are deleted
                // first.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(GetGUID(conn, jobID), SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                // Log and spec rows go before the job row they belong to, all in one transaction.
                conn.Execute("DELETE FROM STLogORSH WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecORSH WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobORSH WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        private static string GetGUID(SQLiteConn conn, int jobID) =>
            conn.ExecuteScalar<string>("SELECT GUID FROM STJobORSH WHERE JobID = ?", jobID);

        public void DeleteProc(string guid)
        {
            // An unknown guid does nothing.
            Callemex_Job job = GetJobsDB().Find(x => x.GUID == guid);
            if (job != null)
                DeleteProcDB(job.JobID);
        }

        public CallemexLogORSH[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<ORSHLogRow>("SELECT * FROM STLogORSH WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogORSH(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.TimeScan, x.DocPK, x.IdPK, x.Mark))
                    .ToArray();
        }

        /// <summary>
        /// Передача отгрузки по заказу на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_ORSHJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_ORSHJob, object[]>("Создание процесса отгрузки по заказу", data, (sndr, ev) =>
            {
                // A process already created for this GUID is not created again.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessORSHNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultORSH(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, data.DocID, data.DocType, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessORSH", new[] { typeof(string) }, result);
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
                // The job is marked sent only after the server call succeeded.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
