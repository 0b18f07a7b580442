/*
 * Builds a new order job from settings the user chooses and fills the local SQLite database from
 * the application server. OnSelectProcSettings stores the job basis and calls LoadData, which
 * picks a path by basis. Some paths fetch classifiers, matrices, zones or supply agreements first,
 * and each ends in CreateNewJob. CreateNewJob either writes the job row at once (ByOldData) or
 * runs GetData. GetData clears the old order data and downloads, in order, the weight-barcode
 * prefix, barcodes, cards and, where the server passes the version check, expected supply dates.
 * Supply dates are counted first, then read page by page until the server flags the end. The
 * basis, filter and selected documents are kept in fields between these asynchronous steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;

namespace DraneRex.ORDZ
{
    public class ORDZModelCreate : PROCModelCreate
    {
		/// <summary>
		/// The same object handed to the base constructor, kept with its order-specific type.
		/// </summary>
		private ORDZModel _model;
        /// <summary>
        /// Built by CreateNewJob or GetCQData and reused by GetDataSRV, so one of those must run
        /// before GetDataSRV.
        /// </summary>
        private CallemexCardFilter2 _filter;
        /// <summary>
        /// Non-null while the settings dialog is on the modal stack, which stops CreateORDZ from
        /// opening it a second time.
        /// </summary>
        private ORDZSettingsDlg _settingsDlg;
        /// <summary>
        /// Documents picked in the supply-agreement dialog, kept until SaveBaseData writes them
        /// with the job.
        /// </summary>
        private IEnumerable<CallemexDocCQ> _selectedDocs;
        /// <summary>
        /// Job record created in CreateJobDB; null until then.
        /// </summary>
        private Callemex_ORDZJob _procData;

		public ORDZModelCreate(ORDZModel model) : base(model)
		{
			_model = model;
            _procData = null;
            _settingsDlg = null;
        }

        /// <summary>
        /// Opens the settings dialog; a call while it is already open does nothing.
        /// </summary>
        public void CreateORDZ()
        {
            if(_settingsDlg == null)
            {
                _settingsDlg = new ORDZSettingsDlg(this);
                _model.ParentDlg.Navigation.PushModalAsync(_settingsDlg);
            }
        }

        /// <summary>
        /// Pops the page on top of the parent's modal stack and clears the field so the dialog can
        /// be opened again; does nothing when no settings dialog was opened.
        /// </summary>
        public void CloseSettingsDlg()
        {
            if (_settingsDlg != null)
            {
                _model.ParentDlg.Navigation.PopModalAsync();
                _settingsDlg = null;
            }
        }

        /// <summary>
        /// Called with the basis chosen in the settings dialog; LoadData then decides whether more
        /// input is needed before the job is created.
        /// </summary>
        public void OnSelectProcSettings(SmJobBase jobBase)
        {
            _jobBase = jobBase;
            LoadData();
        }

        /// <summary>
        /// ids is null for the All, OnLine and ByOldData paths. ByOldData skips the server and
        /// creates the job over the data already in the local database.
        /// </summary>
        protected override void CreateNewJob(int[] ids)
        {
            _filter = new CallemexCardFilter2(this.MainModel.UserData.LocationId, (int)_jobBase, ids, _pgID);

            if (_jobBase == SmJobBase.ByOldData)
            {
                CreateJobDB();    
            }
            else GetData(_filter, GetDataSRV_Completed);
        }

        /// <summary>
        /// Continues with the data already downloaded: closes the caller's dialog if one is given
        /// and the parent's top modal page, forces ByOldData so CreateNewJob goes straight to
        /// CreateJobDB, then hands over to ContinueORDZ.
        /// </summary>
        public void CreateORDZ(INavigation oldDlg)
        {
            if (oldDlg != null)
                oldDlg.PopModalAsync();
            _model.ParentDlg.Navigation.PopModalAsync();

            _jobBase = SmJobBase.ByOldData;
            CreateNewJob(null);
            _model.ContinueORDZ();
        }

        /// <summary>
        /// The settings dialog is closed before the base class closes its own dialogs.
        /// </summary>
        protected override void CloseCurActiveDlg()
        {
            CloseSettingsDlg();
            base.CloseCurActiveDlg();
        }

        protected override void GetDataSRV()
        {
            GetData(_filter, GetDataSRV_Completed);
        }

        /// <summary>
        /// The old order data is deleted before the connection is tried, so the old data is gone
        /// even when the server cannot be reached. Errors inside the worker go to FinalGetDataSRV
        /// together with errorMessage.
        /// </summary>
        public void GetData(CallemexCardFilter2 filter, EventHandler getDataCompletedHandler)
        {
            _model.DeleteOldORDZData();
            String errorMessage = "Ошибка чтения данных заказа с сервера приложений";
            this.MainModel.IsDataReaded = false;
            this.MainModel.LastException = null;
            this.MainModel.TryConnectServer(true, (sndr1, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        // All download steps share one progress object and report through the same
                        // worker arguments, in the order shown.
                        ModalWorker.RunProgress<CallemexCardFilter2, object[]>("Заказ", filter, (sndr, ev) =>
                        {
                            ModalWorkerProgress progress = new ModalWorkerProgress("Чтение префикса весового штрихкода");
                            MainModel.GetWeightBarCodeSRV<CallemexCardFilter2, object[]>(_model.BO, ev, progress);
                            this.MainModel.GetBarCodesSRV<CallemexCardFilter2, object[]>(_model.BO, ev, progress, filter);
                            this.MainModel.GetCardsSRV<CallemexCardFilter2, object[]>(_model.BO, ev, progress, filter);
                            // Expected supply dates are read only when the server passes this
                            // version check.
                            if (this.MainModel.IsValidSupermagVersion("1.52"))
                            {
                                this.GetSupplyDatesSRV<CallemexCardFilter2, object[]>(_model.BO, ev, progress, filter); ;
                            }
                            // Row numbers are filled only after the cards are in the database.
                            _model.FillSpecORDZRowNumsDB();
                            ev.Result = new object[] { true };
                        },
                        (sndr, ev) =>
                        {
                            this.MainModel.FinalGetDataSRV(sndr, ev, getDataCompletedHandler, errorMessage);
                        }
                        );
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, ex));
                    }
                }
                else
                {
                    // With no connection the handler gets null event arguments and no download is
                    // started.
                    getDataCompletedHandler(this, null);
                }
            });
        }

        /// <summary>
        /// Creates the job record, lets SaveBaseData fill it (and store chosen documents), records
        /// the download time and a log entry, writes the STJobORDZ row, then closes dialogs and
        /// starts processing.
        /// </summary>
        protected override void CreateJobDB()
        {
            _procData = new Callemex_ORDZJob();
            SaveBaseData(_procData);
            UserSettings.SetLastDownLoad(_jobBase, DateTime.Now, _pgID);
            this.MainModel.SaveToTerminalLog((int)LogRecordType.PROCStarted, _procData.InfoStr);
            using (var db = new SQLiteConn(this.MainModel.DB.DBPath))
            {
                // Location name and user pass through SafeString before being formatted into the
                // SQL text.
                var locName = SafeString.ToDotNetSqlStr(_procData.LocName);
                var user = SafeString.ToDotNetSqlStr(_procData.User);

                String sql = SqlText.Format(@"INSERT INTO STJobORDZ (GUID, LocID, LocName, DataBase, User, PlanogrammaID, JobBase) values ({0:S},{1:U},{2:S},{3:S},{4:S},{5:S},{6:U});",
                                _procData.GUID, _procData.LocID, locName, _procData.DataBase, user, _procData.PlanogrammaID, _procData.JobBase);
                db.Execute(sql);
            }

            // Dialogs are closed before Start so processing opens over the parent page.
            CloseCurActiveDlg();
            _model.Start();
        }

        /// <summary>
        /// All and OnLine create the job at once with no ids. Classifier and matrix paths first
        /// load a list and continue in the callback. PG units and inventory zones share GetPGData.
        /// Supply agreements go through GetCQData. Other values do nothing here.
        /// </summary>
        protected override void LoadData()
        {
            switch (_jobBase)
            {
                case SmJobBase.All: //Все
                    CreateNewJob(null);
                    break;
                case SmJobBase.ByClassifs: //По классификатору
                    GetModel().GetClassifsSRV(_model.BO, GetClassifsOrMatrixSRV_Completed);
                    break;
                case SmJobBase.ByMatrixClassifs: //По матрице
                    GetModel().GetMatrixsSRV(_model.BO, GetClassifsOrMatrixSRV_Completed);
                    break;
                case SmJobBase.ByPGUnits:
                case SmJobBase.ByInventoryZones: //Из инвентаризационной зоны
                    GetPGData();
                    break;
                case SmJobBase.OnLine:
                    CreateNewJob(null);
                    break;
                case SmJobBase.ByDocsCQ:
                    GetCQData();
                    break;
            }
        }

        protected override void SaveBaseData(Callemex_Job procData)
        {
            base.SaveBaseData(procData);
            // Only the supply-agreement basis has selected documents to store with the job.
            if (_jobBase == SmJobBase.ByDocsCQ)
            {
                _model.InsertDocs(_selectedDocs);
            }
        }

        /// <summary>
        /// Loads supply agreements, lets the user pick some, then downloads data filtered by the
        /// chosen document IDs.
        /// </summary>
        private void GetCQData()
        {
            base.GetModel().LastException = null;
            this.GetDocsCQSRV((sndr, docs) =>
            {
                // A server error set during the read hands off to IsReloadByExeption and stops
                // this path.
                if (base.GetModel().LastException != null)
                {
                    IsReloadByExeption();
                    return;
                }
                // An empty or missing list shows a warning and no job is created.
                if (docs == null || docs.Length == 0)
                {
                    MessageBox.Show("Отсутствуют доступные соглашения о поставках.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                SelectDocumentsCQDlg dlg = new SelectDocumentsCQDlg(docs, (sndr1, selectedDocs) =>
                {
                    this._model.ParentDlg.Navigation.PopModalAsync();
                    dlg = null;
                    // Collects the IDs of the picked documents in order; for two documents with
                    // IDs "7" and "9" the array is ["7", "9"].
                    string[] ids = new string[selectedDocs.Count()];
                    int i = 0;
                    foreach (CallemexDocCQ doc in selectedDocs)
                    {
                        ids[i] = doc.ID;
                        i += 1;
                    }
                    _selectedDocs = selectedDocs;
                    // Card ids are null here; the document IDs go in as the filter's last
                    // argument.
                    _filter = new CallemexCardFilter2(this.MainModel.UserData.LocationId, (int)_jobBase, null, _pgID, ids);
                    GetData(_filter, this.GetDataSRV_Completed);
                });
                this._model.ParentDlg.Navigation.PushModalAsync(dlg);
            });
        }

        /// <summary>
        /// Reads the agreement list in a modal worker. On error the exception is stored in
        /// LastException and reported, and the handler is still called, with null documents.
        /// </summary>
        public void GetDocsCQSRV(EventHandler<CallemexDocCQ[]> getCQCompletedHandler)
        {
            String errorMessage = "Ошибка получения соглашений о поставках";
            CallemexDocCQ[] docsCQ = null;

            try
            {
                ModalWorker.Run<object, object[]>("Чтение соглашений о поставках с сервера приложений", null, (sndr, ev) =>
                {
                    ev.Sleep(500);
                    docsCQ = GetDocsCQSRV(GetModel().UserData.LocationId);
                    ev.Result = new object[] { docsCQ };
                },
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        GetModel().LastException = ev.Error;
                        ErrorHandler.Report(ev.Error);
                    }
                    getCQCompletedHandler(sndr, docsCQ);
                });
            }
            catch (Exception ex)
            {
                ErrorHandler.Report(new Exception(errorMessage, ex));
            }
        }

        private CallemexDocCQ[] GetDocsCQSRV(int locID)
        {
            CallemexDocCQ[] res = null;
            Type[] returnTypes = { typeof(CallemexDocCQ[]) };
            // Returns null when the server returns no values or the first value is not an CallemexDocCQ
            // array.
            Object[] returnValues = TerminalNetConnector.ExecuteBO(_model.BO, "GetDocCQList", returnTypes, locID);

            // Returns null when the server gives no values or the first value is null or not a
            // CallemexDocCQ array.
            if (returnValues != null && returnValues.Length > 0)
            {
                if (returnValues[0] != null)
                    res = returnValues[0] as CallemexDocCQ[];
            }

            return res;
        }

        /// <summary>
        /// Wraps the count request in a one-step progress, shown as 0 of 0 before the call and 1
        /// after.
        /// </summary>
        private int GetCountSupplyDatesSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            progress.Operation = "Чтение количества ожидаемых поставок";
            progress.CurValue = 0;
            progress.MaxValue = 0;
            ev.ReportProgress(progress);
            ev.Sleep(500);
            int res = GetCountSupplyDatesSRV(typeBO, arguments);
            progress.CurValue = 1;
            ev.ReportProgress(progress);
            ev.Sleep(500);

            return res;
        }

        /// <summary>
        /// A null count from the server throws BaseException, which aborts the download in the
        /// worker.
        /// </summary>
        private int GetCountSupplyDatesSRV(string typeBO, object[] inputValues)
        {
            int res = 0;

            Type[] returnTypes = { typeof(int) };

            object[] returnValues = TerminalNetConnector.ExecuteBO(typeBO, "GetSupplyCount", returnTypes);

            if (returnValues[0] != null)
            {
                res = Convert.ToInt32(returnValues[0]);
            }
            else
            {
                throw new BaseException("Ошибка получения количества ожидаемых поставок товаров с сервера");
            }

            return res;
        }

        /// <summary>
        /// Returns the count. When it is zero nothing more is read. Otherwise the first page comes
        /// from ReadSupplyFirst and later pages from ReadSupplyNext. Element 0 of each reply is the
        /// end flag and element 1 the batch to save.
        /// </summary>
        public int GetSupplyDatesSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            int cnt = GetCountSupplyDatesSRV<TArgument, TResult>(typeBO, ev, progress, arguments);

            if (cnt > 0)
            {
                progress.Operation = "Чтение ожидаемых поставок артикулов";
                progress.CurValue = 0;
                progress.MaxValue = cnt;
                ev.ReportProgress(progress);

                Type[] returnTypes = { typeof(Boolean), typeof(CallemexSupplyDate[]) };

                object[] returnValues = TerminalNetConnector.ExecuteBO(typeBO, "ReadSupplyFirst", returnTypes, arguments);

                // A first page missing either value throws, and nothing from that page is written.
                if ((returnValues != null) && (returnValues.Length > 1) && (returnValues[0] != null) && (returnValues[1] != null))
                {
                    SaveSupplyDatesToDB<TArgument, TResult>(ev, progress, returnValues[1]);
                }
                else
                {
                    throw new BaseException("Ошибка получения ожидаемых поставок артикулов с сервера");
                }

                // The end flag is read only after the first batch is saved, so a one-page reply
                // saves its rows and skips the loop.
                Boolean isEnd = Convert.ToBoolean(returnValues[0]);

                while (!isEnd)
                {
                    returnValues = TerminalNetConnector.ExecuteBO(typeBO, "ReadSupplyNext", returnTypes);

                    if ((returnValues != null) && (returnValues.Length > 1) && (returnValues[0] != null) && (returnValues[1] != null))
                    {
                        isEnd = Convert.ToBoolean(returnValues[0]);
                        SaveSupplyDatesToDB<TArgument, TResult>(ev, progress, returnValues[1]);
                    }
                    else
                    {
                        throw new BaseException("Ошибка получения ожидаемых поставок артикулов с сервера");
                    }
                }


            }

            return cnt;
        }

        /// <summary>
        /// Saves one batch and advances the progress. The value is clamped to MaxValue: with
        /// MaxValue 250, CurValue 200 and a batch of 100, progress shows 250.
        /// </summary>
        private void SaveSupplyDatesToDB<TArgument, TResult>(TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, object arguments)
        {
            ev.Interrogate();

            CallemexSupplyDate[] records = arguments as CallemexSupplyDate[];

            SaveSupplyDatesBD(records);
            progress.CurValue = Math.Min(progress.MaxValue, progress.CurValue + records.Length);
            ev.ReportProgress(progress);
        }

        /// <summary>
        /// Writes one batch in a single transaction. INSERT OR REPLACE lets a row that collides
        /// with an existing key replace it instead of failing.
        /// </summary>
        public void SaveSupplyDatesBD(CallemexSupplyDate[] records)
        {
            using (var db = new SQLiteConn(this.MainModel.DB.DBPath))
            {
                db.BeginTransaction();
                try
                {
                    foreach (var rec in records)
                    {
                        var sql = SqlText.Format(@"INSERT OR REPLACE INTO STSupplyDateORDZ (Article, SupplyDate, Quantity) values ({0:S},{1:D},{2:N});",
                            rec.Article, rec.SupplyDate, rec.Quantity);
                        db.Execute(sql);
                    }
                    db.Commit();
                }
                finally
                {
                    db.Rollback();
                }
            }
        }
    }
}
