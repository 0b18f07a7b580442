using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.VELRELIA
{
    /// <summary>
    /// Справка о товаре: классификатор с товарами и остатками, поиск по штрихкоду, зоны планограммы
    /// </summary>
    public class VELRELIAModel : PROCModel
    {
        private VELRELIAModeDlg _modeDlg;
        private VELRELIAProcDlg _procDlg;

        public override string BO => "GoodsReferenceBO";
        public override string SHORT_PROCNAME => "VELRELIA";
        public override string PROCNAME => "Справка о товаре";

        public Callemex_VELRELIAJob ProcData { get; set; }

        public VELRELIAModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// The saved process opens as it was; else the search mode is chosen and the classifier and the planogram of the
        /// location are read from the server
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // Jobs are ordered by JobID, so the oldest saved job is reopened.
            ProcData = GetJobsDB().Cast<Callemex_VELRELIAJob>().FirstOrDefault();
            if (ProcData != null)
            {
                OpenProcDlg();
                return;
            }
            // A repeated Start while the mode dialog is open pushes no second dialog.
            if (_modeDlg != null) return;
            _modeDlg = new VELRELIAModeDlg((sndr, mode) =>
            {
                ParentDlg.Navigation.PopModalAsync();
                _modeDlg = null;
                // MODE_UNKNOWN means no mode was chosen; the process ends without reading
                // anything.
                if (mode == VELRELIAModeModel.MODE_UNKNOWN)
                    ProcStarted = false;
                else
                    LoadDataSRV(mode);
            });
            ParentDlg.Navigation.PushModalAsync(_modeDlg);
        }

        private void LoadDataSRV(int mode)
        {
            MainModel.GetClassifsSRV(BO, (sndr, ev) =>
            {
                // Each step checks IsDataReaded and resets ProcStarted on failure, so Start can
                // run again.
                if (!MainModel.IsDataReaded)
                {
                    ProcStarted = false;
                    return;
                }
                MainModel.GetPGIdSRV(BO, (sndr1, pgID) =>
                {
                    if (!MainModel.IsDataReaded)
                    {
                        ProcStarted = false;
                        return;
                    }
                    // Without a planogram id the job is created with IsByPG false.
                    if (string.IsNullOrEmpty(pgID))
                        CreateJob(mode, null);
                    else
                        LoadPGSRV(mode, pgID);
                });
            });
        }

        private void LoadPGSRV(int mode, string pgID)
        {
            ModalWorker.Run<string, object[]>("Чтение планограммы " + pgID, pgID, (sndr, ev) =>
            {
                // Info and zones are read in one worker run; both are saved before the job is
                // created.
                var info = TerminalNetConnector.ExecuteBO(BO, "GetPGInfo", new[] { typeof(CallemexPlanogrammaInfo) }, ev.Argument)[0];
                var zones = TerminalNetConnector.ExecuteBO(BO, "GetPGZones", new[] { typeof(CallemexPlanogrammaZone[]) }, ev.Argument)[0];
                ev.Result = new[] { info, zones };
            },
            (sndr, ev) =>
            {
                // An error or cancel creates no job and resets ProcStarted.
                if (ev.Error != null || ev.Cancelled)
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    ProcStarted = false;
                    return;
                }
                MainModel.SavePGDataDB((CallemexPlanogrammaInfo)ev.Result[0], (CallemexPlanogrammaZone[])ev.Result[1]);
                CreateJob(mode, pgID);
            });
        }

        private void CreateJob(int mode, string pgID)
        {
            var job = new Callemex_VELRELIAJob { Mode = mode, IsByPG = !string.IsNullOrEmpty(pgID) };
            PROCModelCreate.InitJob(job, MainModel);
            job.PlanogrammaID = pgID;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("INSERT INTO STJobVELRELIA (GUID, LocID, LocName, DataBase, User, StartTime, Mode, IsByPG, PlanogrammaID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime, job.Mode, job.IsByPG, job.PlanogrammaID);
                // last_insert_rowid is read on the same connection, so it is the JobID of the row
                // just inserted.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
            }
            ProcData = job;
            OpenProcDlg();
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_VELRELIAJob>("SELECT * FROM STJobVELRELIA ORDER BY JobID").ToList<Callemex_Job>();
        }

        private void OpenProcDlg()
        {
            // One process dialog at a time; a second call does nothing.
            if (_procDlg != null) return;
            _procDlg = new VELRELIAProcDlg(this);
            // The classifier mode opens on the classifier page; other modes keep the default page.
            if (ProcData.Mode == VELRELIAModeModel.MODE_CLASSIF)
                _procDlg.CurrentPage = _procDlg.ClassifPage;
            ParentDlg.Navigation.PushModalAsync(_procDlg);
        }

        public void CloseProcDlg()
        {
            if (_procDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _procDlg = null;
            // Closing the dialog ends the process, so Start may run again.
            ProcStarted = false;
        }

        /// <summary>
        /// The process settings and the goods read for it
        /// </summary>
        public void DeleteOldVELRELIAData()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // All three tables are cleared in one transaction.
                conn.BeginTransaction();
                conn.Execute("DELETE FROM STClassifVELRELIA");
                conn.Execute("DELETE FROM STGoodsVELRELIA");
                conn.Execute("DELETE FROM STJobVELRELIA");
                conn.Commit();
            }
        }

        /// <summary>
        /// The goods of the classifier group with their remains at the user's location (with needArticles, those of its
        /// subgroups too; with needMinMax, their places and show levels)
        /// </summary>
        public void ReloadClassifSrv(ClassifierTreeNode node, bool needArticles, bool needMinMax, EventHandler onDone)
        {
            ModalWorker.Run<ClassifierTreeNode, CallemexCardRecordVELRELIA[]>("Загрузка товаров группы \"" + node.Text + "\"", node, (sndr, ev) =>
                ev.Result = (CallemexCardRecordVELRELIA[])TerminalNetConnector.ExecuteBO(BO, "GetClassifGoods", new[] { typeof(CallemexCardRecordVELRELIA[]) },
                    ev.Argument.ID, MainModel.UserData.LocationId, needArticles, needMinMax)[0],
            (sndr, ev) =>
            {
                // The callback runs only on success; an error or cancel leaves the local data as
                // it was.
                if (ev.Error != null)
                    ErrorHandler.Report(ev.Error);
                if (ev.Error != null || ev.Cancelled)
                    return;
                // A null result is saved as an empty list, so the group still counts as read.
                SaveGoodsDB(ev.Result ?? new CallemexCardRecordVELRELIA[0], node.ID);
                onDone(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// The card of a barcode (or article) from the server with its image; null when the server does not know it
        /// </summary>
        public void GetCardSRV(string barcode, EventHandler<CallemexCardRecordVELRELIA> onDone)
        {
            ModalWorker.Run<string, CallemexCardRecordVELRELIA>("Поиск товара " + barcode, barcode, (sndr, ev) =>
                ev.Result = (CallemexCardRecordVELRELIA)TerminalNetConnector.ExecuteBO(BO, "GetCardByBarcode", new[] { typeof(CallemexCardRecordVELRELIA) },
                    ev.Argument, MainModel.UserData.LocationId)[0],
            (sndr, ev) =>
            {
                if (ev.Error != null)
                    ErrorHandler.Report(ev.Error);
                if (ev.Error != null || ev.Cancelled)
                    return;
                // An unknown barcode saves nothing and reports null.
                if (ev.Result == null)
                {
                    onDone(this, null);
                    return;
                }
                SaveGoodsDB(new[] { ev.Result }, null);
                // onDone runs once the image request returns, whatever its result.
                MainModel.GetArticleImage(BO, ev.Result.Article, (sndr1, res) => onDone(this, ev.Result));
            });
        }

        /// <summary>
        /// Cards, barcodes, properties and places of the goods; classID marks the group whose goods were read
        /// </summary>
        private void SaveGoodsDB(CallemexCardRecordVELRELIA[] cards, int? classID)
        {
            // All cards and the group mark are written in one transaction.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                foreach (CallemexCardRecordVELRELIA c in cards)
                {
                    conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, Price, MeasurementId, IsWeight) VALUES (?, ?, ?, ?, ?, ?)",
                        c.Article, c.SubArticle, c.ShortName, c.Price, c.MeasurementId, c.IsWeight);
                    conn.Execute("INSERT OR REPLACE INTO STGoodsVELRELIA (Article, IDClass, Country, Measurement, Remain) VALUES (?, ?, ?, ?, ?)",
                        c.Article, c.IdClass, c.Country, c.Measurement, c.Remain);
                    // Barcodes and properties are deleted and inserted again, so a new read
                    // replaces the old lists; cards and goods rows are overwritten by INSERT OR
                    // REPLACE.
                    conn.Execute("DELETE FROM STStoreUnits WHERE Article = ?", c.Article);
                    foreach (string bc in c.Barcodes ?? new string[0])
                        conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, 1)", c.Article, c.SubArticle, bc);
                    conn.Execute("DELETE FROM STCardProperties WHERE Article = ?", c.Article);
                    foreach (CallemexCardProperties p in c.Properties ?? new CallemexCardProperties[0])
                        conn.Execute("INSERT INTO STCardProperties (Article, Name, Value) VALUES (?, ?, ?)", c.Article, p.Name, p.Value);
                    if (!string.IsNullOrEmpty(c.Layout))
                        conn.Execute("INSERT OR REPLACE INTO STLayouts (Article, Description, ShowLevel, Remain) VALUES (?, ?, ?, ?)", c.Article, c.Layout, c.ShowLevel, c.Remain);
                }
                // classID is null for a single card search, which marks no group as read.
                if (classID.HasValue)
                {
                    // Delete, then insert, keeps one row per group.
                    conn.Execute("DELETE FROM STClassifVELRELIA WHERE ID = ?", classID.Value);
                    conn.Execute("INSERT INTO STClassifVELRELIA (ID) VALUES (?)", classID.Value);
                }
                conn.Commit();
            }
        }
    }
}
