using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.OINV
{
    /// <summary>
    /// Контроль остатков: пересчёт товаров выбранной базы против остатков сервера
    /// </summary>
    public class OINVModel : PROCModel
    {
        private OINVContinueDlg _continueDlg;
        private OINVSettingsDlg _settingsDlg;

        public override string BO => "RemainsOINVBO";
        public override string SHORT_PROCNAME => "OINV";
        public override string PROCNAME => "Контроль остатков";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.OINV_ManualQty, "OINV_ManualQty");

        /// <summary>
        /// Пользователь видит остатки
        /// </summary>
        public bool IsShowRemain => MainModel.IsRight(CallemexRights.OINV_ViewRemain, "OINV_ViewRemain");

        public Callemex_Job ProcData { get; set; }

        public OINVModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Сохранённое задание продолжается, иначе выбирается база нового
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // Jobs come ordered by JobID, so only the newest saved job is continued.
            ProcData = GetJobsDB().LastOrDefault();
            if (ProcData != null)
                ContinueOINV();
            else
                SelectBase();
        }

        private void SelectBase()
        {
            if (_settingsDlg != null) return;
            _settingsDlg = new OINVSettingsDlg((sndr, jobBase) =>
            {
                ParentDlg.Navigation.PopModalAsync();
                _settingsDlg = null;
                // A null base means the user cancelled, so no job is created.
                if (jobBase == null)
                    ProcStarted = false;
                else
                    new OINVModelCreate(this, jobBase.Value).Start();
            });
            ParentDlg.Navigation.PushModalAsync(_settingsDlg);
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<Callemex_Job> jobs = conn.Query<Callemex_Job>("SELECT * FROM STJobOINV ORDER BY JobID");
                foreach (Callemex_Job job in jobs)
                {
                    // Base lists are not stored with the job; each job of a given base type gets
                    // them re-read from MainModel.
                    if (job.JobBase == (int)SmJobBase.ByClassifs || job.JobBase == (int)SmJobBase.ByMatrixClassifs)
                        job.Classifs = MainModel.GetProcClassifOrMatrixs(job.JobBase == (int)SmJobBase.ByClassifs);
                    else if (job.JobBase == (int)SmJobBase.ByInventoryZones)
                        job.InvZones = MainModel.GetPGInvZones();
                    else if (job.JobBase == (int)SmJobBase.ByPGUnits)
                        job.PgUnits = MainModel.GetPGUnits();
                }
                return jobs;
            }
        }

        /// <summary>
        /// Задание с выбранной базой; не начато, пока не прочитаны остатки (StartTime не задано)
        /// </summary>
        public void CreateJobDB(Callemex_Job job)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("INSERT INTO STJobOINV (GUID, JobBase, PlanogrammaID, LocID, LocName, DataBase, User) VALUES (?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.JobBase, job.PlanogrammaID, job.LocID, job.LocName, job.DataBase, job.User);
                // The id is read on the same connection right after the insert.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
            }
            // The job is reloaded to get its base lists; Last() is the highest JobID, expected to
            // be the row just inserted.
            ProcData = GetJobsDB().Last();
            ContinueOINV();
        }

        /// <summary>
        /// Остатки товаров базы задания на месте хранения: карточки и строки спецификации
        /// </summary>
        public void GetRemainsSRV(EventHandler<bool> onDone)
        {
            // Only the first non-null list among classifiers, zones and units is sent; with none,
            // an empty array is sent.
            int[] ids = ProcData.Classifs?.Select(x => x.ID).ToArray() ?? ProcData.InvZones?.Select(x => x.ZoneID).ToArray()
                ?? ProcData.PgUnits?.Select(x => x.ID).ToArray() ?? new int[0];
            ModalWorker.Run<object, object[]>("Чтение остатков", null,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteLongBO(BO, "GetRemainsOINV", new[] { typeof(CallemexBarCodeData[]) },
                    ProcData.LocID, ProcData.JobBase, ids, ProcData.PlanogrammaID),
                (sndr, ev) =>
                {
                    // On error or cancel, local data is left untouched; LastException is null
                    // after a cancel.
                    if (ev.Error != null || ev.Cancelled)
                    {
                        MainModel.LastException = ev.Error;
                        onDone(this, false);
                        return;
                    }
                    // A null result counts as no cards, so the tables below are still cleared.
                    var cards = (CallemexBarCodeData[])ev.Result[0] ?? new CallemexBarCodeData[0];
                    using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    {
                        conn.BeginTransaction();
                        // Cards and store units are cleared entirely, not per job; they hold only
                        // the current job's goods.
                        conn.Execute("DELETE FROM STStoreUnits");
                        conn.Execute("DELETE FROM STCard");
                        conn.Execute("DELETE FROM STSpecOINV WHERE JobID = ?", ProcData.JobID);
                        foreach (CallemexBarCodeData c in cards)
                        {
                            conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, Price, MeasurementId, IsWeight, IsMarked, CardType) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                                c.Article, c.SubArticle, c.ShortName, c.Price, c.MeasurementId, c.IsWeight, c.IsMarked, c.CardType);
                            conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, ?)", c.Article, c.SubArticle, c.Barcode, c.QuantityBarcode);
                        }
                        // The spec gets one row per article, with the remain of its first card.
                        // For example, two barcodes of one article with remain 5 give a single row
                        // with Remain 5.
                        foreach (CallemexBarCodeData c in cards.GroupBy(c => c.Article).Select(g => g.First()))
                            conn.Execute("INSERT INTO STSpecOINV (JobID, Article, Remain) VALUES (?, ?, ?)", ProcData.JobID, c.Article, c.Remain);
                        conn.Commit();
                    }
                    // Row numbers are built only after the commit, from the new spec.
                    FillRowNumsForSort();
                    onDone(this, true);
                });
        }

        public DateTime StartProcDB()
        {
            DateTime startTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobOINV SET StartTime = ? WHERE JobID = ?", startTime, ProcData.JobID);
            return startTime;
        }

        /// <summary>
        /// Номера строк спецификации в порядке сортировки, выбранной на её странице
        /// </summary>
        public void FillRowNumsForSort()
        {
            string sort = UserSettings.GetSpecSort((int)ProcessTypes.OINV);
            // Any other sort value keeps insertion order, and sorting by title falls back to the
            // article for rows without a card.
            string order = sort == PickerSpecSortDlg.SORT_ARTICLE ? "S.Article" : sort == PickerSpecSortDlg.SORT_TITLE ? "IFNULL(C.ShortName, S.Article)" : "S.rowid";
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Only the three fixed expressions above can reach the ORDER BY.
                List<OINVSpecRow> rows = conn.Query<OINVSpecRow>("SELECT S.Article FROM STSpecOINV S LEFT OUTER JOIN STCard C ON C.Article = S.Article " +
                    "WHERE S.JobID = ? ORDER BY " + order, ProcData.JobID);
                conn.BeginTransaction();
                // Row numbers start at 0.
                for (int i = 0; i < rows.Count; i++)
                    conn.Execute("UPDATE STSpecOINV SET RowNum = ? WHERE JobID = ? AND Article = ?", i, ProcData.JobID, rows[i].Article);
                conn.Commit();
            }
        }

        private void ContinueOINV()
        {
            if (_continueDlg != null) return;
            _continueDlg = new OINVContinueDlg(this, (sndr, res) =>
            {
                CloseContinueDlg();
                // Другая база (Retry) или удаление данных (Abort): задание удаляется, выбирается база нового
                if (res == DialogResult.Retry || res == DialogResult.Abort)
                {
                    DeleteProcDB();
                    // ProcStarted is set again because CloseContinueDlg has just cleared it.
                    ProcStarted = true;
                    SelectBase();
                }
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueDlg()
        {
            if (_continueDlg == null) return;
            _continueDlg.CloseProcDlg();
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public void DeleteProcDB() => DeleteProcDB(ProcData.JobID);

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // Packing lists are deleted on the same connection, inside this transaction.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(jobID.ToString(), SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogOINV WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecOINV WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobOINV WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobOINV SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        /// <summary>
        /// Передача контроля остатков: журнал и спецификация с остатками; процесс создаётся, если по GUID его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_Job, object[]>("Создание процесса контроля остатков", job, (sndr, ev) =>
            {
                // A number already assigned to this GUID means the process exists on the server,
                // so a repeated send returns that number without creating it again.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessOINVNum", new[] { typeof(string) }, job.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    {
                        var result = new CallemexResultOINV(job.LocID, job.GUID, job.StartTime, job.EndTime, job.User, job.JobBase, job.GetBasesList().ToArray(),
                            conn.Query<OINVLogRow>("SELECT * FROM STLogOINV WHERE JobID = ? ORDER BY TimeScan", job.JobID)
                                .Select(x => new INVT.CallemexLogINVT(x.Barcode, x.Article, x.SubArticle, x.QuantityBarcode, x.QuantityReading, x.Comment, x.TimeScan, x.DocPK, x.IdPK, x.Mark)).ToArray(),
                            conn.Query<OINVSpecRow>("SELECT Article, Remain FROM STSpecOINV WHERE JobID = ?", job.JobID).ToDictionary(x => x.Article, x => x.Remain));
                        num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessOINV", new[] { typeof(string) }, result);
                    }
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                if (ev.Error != null || ev.Cancelled)
                {
                    MainModel.LastException = ev.Error;
                    // A cancel is not reported; either way onDone is called once and the job stays
                    // unsent.
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    else
                        onDone(this, EventArgs.Empty);
                    return;
                }
                // The job is marked sent, and deleted if asked, only after the server call
                // succeeds.
                job.SendTime = SendProcDB(job.JobID);
                job.IsSended = true;
                if (withDel)
                    DeleteProcDB(job.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
