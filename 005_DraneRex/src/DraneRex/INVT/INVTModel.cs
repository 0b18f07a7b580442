using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.INVT
{
    /// <summary>
    /// Инвентаризация: полная или по строгому списку
    /// </summary>
    public class INVTModel : PROCModel
    {
        private INVTContinueDlg _continueDlg;

        public override string BO => "InventoryINVTBO";
        public override string SHORT_PROCNAME => "INVT";
        public override string PROCNAME => "Инвентаризация";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.INVT_ManualQty, "INVT_ManualQty");

        public Callemex_INVTJob ProcData { get; set; }

        public INVTModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Сохранённое задание продолжается, иначе создаётся новое
        /// </summary>
        public void Start()
        {
            // Set before any dialog opens, so a second start can see the process is running.
            ProcStarted = true;
            GetINVTData(out List<Callemex_INVTJob> jobs);
            // The job with the highest JobID is continued.
            ProcData = jobs.LastOrDefault();
            if (ProcData != null)
                ContinueINVT(false);
            else
                new INVTModelCreate(this).Start();
        }

        public void GetINVTData(out List<Callemex_INVTJob> jobs)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                jobs = conn.Query<Callemex_INVTJob>("SELECT * FROM STJobINVT ORDER BY JobID");
            foreach (Callemex_INVTJob job in jobs)
                LoadBases(job);
        }

        /// <summary>
        /// Базы строгого списка задания (выбор хранится в таблицах процесса)
        /// </summary>
        private void LoadBases(Callemex_INVTJob job)
        {
            switch ((SmJobBase)job.JobBase)
            {
                case SmJobBase.ByClassifs:
                case SmJobBase.ByMatrixClassifs:
                    // Both classifier bases use one loader; the flag picks plain classifiers over
                    // matrix ones.
                    job.Classifs = MainModel.GetProcClassifOrMatrixs(job.JobBase == (int)SmJobBase.ByClassifs);
                    break;
                case SmJobBase.ByInventoryZones:
                    job.InvZones = MainModel.GetPGInvZones();
                    // Other bases leave all three lists unset.
                    break;
                case SmJobBase.ByPGUnits:
                    job.PgUnits = MainModel.GetPGUnits();
                    break;
            }
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            GetINVTData(out List<Callemex_INVTJob> jobs);
            return jobs.ToList<Callemex_Job>();
        }

        /// <summary>
        /// Карточки товаров базы задания с сервера (все товары - для полной инвентаризации)
        /// </summary>
        public void GetCardsSRV(SmJobBase jobBase, int[] ids, string pgID, EventHandler<CallemexBarCodeData[]> onDone)
        {
            // Reset first so callers see the outcome of this load only.
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            ModalWorker.Run<object, object[]>("Загрузка товаров для инвентаризации", null,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteLongBO(BO, "GetCardsINVT", new[] { typeof(CallemexBarCodeData[]) },
                    MainModel.UserData.LocationId, (int)jobBase, ids ?? new int[0], pgID),
                (sndr, ev) =>
                {
                    MainModel.LastException = ev.Error;
                    MainModel.IsDataReaded = ev.Error == null && !ev.Cancelled;
                    // onDone gets null on error or cancel, and an empty array when the server
                    // returns none.
                    onDone(this, MainModel.IsDataReaded ? (CallemexBarCodeData[])ev.Result[0] ?? new CallemexBarCodeData[0] : null);
                });
        }

        public void CreateJobDB(Callemex_INVTJob job, CallemexBarCodeData[] cards)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Job row, ID and card catalogue change together or not at all.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobINVT (GUID, IsStrictList, JobBase, PlanogrammaID, LocID, LocName, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.IsStrictList, job.JobBase, job.PlanogrammaID, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime);
                // Read on the same connection so it returns this insert's rowid.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                // Локальная база товаров - товары базы инвентаризации
                conn.Execute("DELETE FROM STStoreUnits");
                conn.Execute("DELETE FROM STCard");
                SaveCardsDB(conn, cards);
                conn.Commit();
            }
            // Bases are read after commit from the process tables.
            LoadBases(job);
            ProcData = job;
            ContinueINVT(true);
        }

        private void ContinueINVT(bool isNew)
        {
            // Only one continue dialog at a time.
            if (_continueDlg != null) return;
            _continueDlg = new INVTContinueDlg(this, isNew, (sndr, isDelete) =>
            {
                CloseCurActiveDlg(isDelete);
                // Задания удаляются, и создаётся новое
                if (isDelete)
                {
                    foreach (Callemex_Job job in GetJobsDB())
                        DeleteProcDB(job.JobID);
                    // Set again because CloseCurActiveDlg has just cleared it.
                    ProcStarted = true;
                    new INVTModelCreate(this).Start();
                }
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseCurActiveDlg(bool isDeleted)
        {
            if (_continueDlg == null) return;
            _continueDlg.CloseProcDlg();
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobINVT SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // Documents, log and job row are deleted in one transaction.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(jobID.ToString(), SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogINVT WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobINVT WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        public CallemexLogINVT[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<INVTLogRow>("SELECT * FROM STLogINVT WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogINVT(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.Comment, x.TimeScan, x.DocPK, x.IdPK, x.Mark))
                    .ToArray();
        }

        public void SendProcessDataSRV(Callemex_INVTJob job, bool withDel, EventHandler onDone) => SendProcessDataSRV((Callemex_Job)job, withDel, onDone);

        /// <summary>
        /// Передача инвентаризации на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_INVTJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_INVTJob, object[]>("Создание процесса инвентаризации", data, (sndr, ev) =>
            {
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessINVTNum", new[] { typeof(string) }, data.GUID);
                // An empty number means the server has no process for this GUID yet; otherwise the
                // existing one is reused, so a resend creates no second process.
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultINVT(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, data.IsStrictList, data.JobBase,
                        data.GetBasesList().ToArray(), GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessINVT", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                if (ev.Error != null || ev.Cancelled)
                {
                    MainModel.LastException = ev.Error;
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    else
                        onDone(this, EventArgs.Empty);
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
