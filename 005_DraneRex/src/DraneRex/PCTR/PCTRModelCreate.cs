/*
 * Creates a new price-control job for PCTRModel, either from data already on the device or after
 * the user picks settings and fresh data is downloaded from the server. CreatePCTR opens
 * PCTRSettingsDlg, OnSelectSettings stores the chosen base and flags and starts loading, and
 * CreateNewJob builds the card filter and then either downloads through GetData or writes the job
 * at once. GetData wipes the local price-control data and then runs a progress worker that fetches
 * reference data and cards, with parts depending on version checks. CreateJobDB inserts the
 * STJobPCTR row with the next JobID, closes the dialogs and restarts PCTRModel.Start.
 */
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Views;
using DraneRex.Dialogs;
using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.Server;
using System;
using Xamarin.Forms;

namespace DraneRex.PCTR
{
    /// <summary>
    /// _jobBase and _pgID come from the base class; the image and remain flags are set only by
    /// OnSelectSettings, or for old-data jobs are read back from user settings in CreateJobDB.
    /// </summary>
    public class PCTRModelCreate : PROCModelCreate
    {
        private PCTRModel _model;
        private CallemexCardFilter2 _filter;
        private PCTRSettingsDlg _settingsDlg;
        private bool _isLoadImage;
        private bool _isControlRemain;
        private Callemex_PCTRJob _procData;

        public PCTRModelCreate(PCTRModel model) : base(model)
        {
            _model = model;
            _procData = null;
            _isLoadImage = false;
            _isControlRemain = false;
            _settingsDlg = null;
        }

        /// <summary>
        /// Создать контроль цен
        /// </summary>
        public void CreatePCTR(bool isByOld)
        {
            // With old data there is nothing to choose or download, so the job row is written
            // right away.
            if (isByOld)
            {
                _jobBase = SmJobBase.ByOldData;
                CreateJobDB();
            }
            else
            {
                // The guard keeps a second settings page from opening while one is shown;
                // CloseSettingsDlg clears it.
                if (_settingsDlg == default)
                {
                    _settingsDlg = new PCTRSettingsDlg(this);
                    _model.ParentDlg.Navigation.PushModalAsync(_settingsDlg);
                }
            }
        }
        public void CloseSettingsDlg()
        {
            if (_settingsDlg != default)
            {
                _model.ParentDlg.Navigation.PopModalAsync();
                _settingsDlg = default;
            }
        }

        /// <summary>
        /// При выборе настроек
        /// </summary>
        public void OnSelectSettings(SmJobBase jobBase, bool isLoadImage, bool isControlRemain)
        {
            // CreateNewJob, GetData and CreateJobDB read these fields later, so they must be set
            // before loading starts.
            this._jobBase = jobBase;
            this._isLoadImage = isLoadImage;
            this._isControlRemain = isControlRemain;
            LoadData();
        }

        protected override void CreateNewJob(int[] ids)
        {
            // ids may be null, since CreatePCTR(INavigation) passes default.
            _filter = new CallemexCardFilter2(MainModel.UserData.LocationId, (int)_jobBase, ids, _pgID);
            if (_jobBase == SmJobBase.ByOldData)
            {
                CreateJobDB();
            }
            else
            {
                GetData(_filter, new EventHandler(GetDataSRV_Completed));
            }
        }

        public void CreatePCTR(Xamarin.Forms.INavigation oldDlg)
        {
            if (oldDlg != default)
            {
                oldDlg.PopModalAsync();
            }
            // After closing the old-jobs page if any and the current top page, an old-data job is
            // written and ContinuePCTR runs; its own guard stops a second dialog if Start has
            // already shown one.
            _model.ParentDlg.Navigation.PopModalAsync();
            _jobBase = SmJobBase.ByOldData;
            CreateNewJob(default);
            _model.ContinuePCTR();
        }

        protected override void CloseCurActiveDlg()
        {
            // The settings page is closed before the base class closes its dialogs.
            CloseSettingsDlg();
            base.CloseCurActiveDlg();
        }

        protected override void GetDataSRV()
        {
            GetData(_filter, new EventHandler(GetDataSRV_Completed));
        }
        public void GetData(CallemexCardFilter2 filter, EventHandler getDataCompletedHandler)
        {
            // Every download begins by wiping all local price-control jobs, logs and reference
            // data, and this happens before the connection attempt, so it also runs when the
            // server cannot be reached.
            _model.DeleteOldPCTRData();

            string errorMessage = "Ошибка чтения данных контроля цен с сервера приложений";
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        ModalWorker.RunProgress<CallemexCardFilter2, object[]>("Контроль цен", filter, runWorker: (sndr, ev) =>
                        {
                            bool isLoadImage = false;
                            ModalWorkerProgress progress = new ModalWorkerProgress("Чтение префикса весового штрихкода");
                            MainModel.GetWeightBarCodeSRV(_model.BO, ev, progress);
                            MainModel.GetPriceCategoryesSRV(_model.BO, ev, progress);
                            // для корректировки цен данные по штрихкодами и карточкам не нужны
                            if (filter.JobBase != (int)SmJobBase.ByPrices)
                            {
                                // Barcodes are fetched before cards, and the card count is passed
                                // on to the remains request.
                                MainModel.GetBarCodesSRV(_model.BO, ev, progress, new object[] { filter });
                                int count = MainModel.GetCardsSRV(_model.BO, ev, progress, new object[] { filter });
                                // Optional parts depend on version checks: properties and
                                // manufacturers from 1.40, price dates from 1.44, remains from
                                // 1.41 only when remain control was chosen, and discount articles
                                // from 1.57.
                                if (MainModel.IsValidSupermagVersion("1.40", logIndex: 1))
                                {
                                    MainModel.GetPropertiesSRV(_model.BO, ev, progress, new object[] { filter });
                                    MainModel.GetManufacturersSRV(_model.BO, ev, progress, new object[] { filter });
                                }
                                if (MainModel.IsValidSupermagVersion("1.44", logIndex: 1))
                                {
                                    MainModel.GetPriceDateSetsSRV(_model.BO, ev, progress, new object[] { filter });
                                }
                                if (_isControlRemain && MainModel.IsValidSupermagVersion("1.41"))
                                {
                                    MainModel.GetCardRemainsSRV(_model.BO, count, ev, progress, new object[] { filter });
                                }
                                if (MainModel.IsValidSupermagVersion("1.57"))
                                {
                                    MainModel.GetDiscArticlesSRV(_model.BO, ev, progress, new object[] { filter });
                                }
                                if (_isLoadImage)
                                {
                                    MainModel.GetCardImageSRV(_model.BO, ev, progress, new object[] { filter });
                                    isLoadImage = true;
                                }
                                else
                                {
                                    isLoadImage = true;
                                }
                                // The worker result is a one-element array holding the image flag;
                                // a ByPrices job returns true without any barcode or card data.
                                ev.Result = new object[] { isLoadImage };
                            }
                            else
                            {
                                ev.Result = new object[] { true };
                            }
                        }, runWorkerCompletedHandler: (sndr, ev) =>
                        {
                            // Completion, errors included, goes to FinalGetDataSRV together with
                            // the caller's handler and error text.
                            MainModel.FinalGetDataSRV(sndr, ev, getDataCompletedHandler, errorMessage);
                        });
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, ex));
                    }
                }
                else
                {
                    // Without a connection the handler gets null event arguments.
                    getDataCompletedHandler.Invoke(this, null);
                }
            });
        }

        protected override void CreateJobDB()
        {
            // A new job object is filled by SaveBaseData, and the flags chosen in the settings are
            // copied onto it.
            _procData = new Callemex_PCTRJob();
            SaveBaseData(_procData);
            _procData.IsLoadImage = _isLoadImage;
            _procData.IsByRemain = _isControlRemain;

            // A fresh download records the download time with base Invalid; an old-data job
            // instead restores the base, image and remain flags from the PCTR load settings.
            if (_jobBase != SmJobBase.ByOldData)
            {
                UserSettings.SetLastDownLoad(SmJobBase.Invalid, DateTime.Now, _pgID);
            }
            else
            {
                UserSettings.GetLastDownLoad(out SmJobBase jb, out DateTime storeDate, out string pgid);
                _procData.JobBase = (int)UserSettings.PCTR.GetLoadSettings(out _isLoadImage, out _isControlRemain);
                _procData.IsLoadImage = _isLoadImage;
                _procData.IsByRemain = _isControlRemain;
            }
            MainModel.SaveToTerminalLog(
                DraneRex.Dialogs.Callemex_EventType.CreateProcess, _procData.InfoStr);

            using(SQLiteConn conn = new SQLiteConn(MainModel.DB.DBPath))
            {
                // JobID is the current maximum plus one: IFNULL turns an empty table into 0, so
                // the first job gets 1, and a maximum of 7 gives 8.
                string strMaxID = DraneRex.Core.SafeString.AvoidNull(conn.ExecuteScalar<string>(
                    "SELECT IFNULL(MAX(JobID),0) AS JobID FROM STJobPCTR;"));
                _procData.JobID = Convert.ToInt32(strMaxID) + 1;

                string locName = SafeString.ToDotNetSqlStr(_procData.LocName);
                string user = SafeString.ToDotNetSqlStr(_procData.User);
                string sqlText = SqlText.Format(
                    @"INSERT INTO STJobPCTR (JobID, GUID, LocID, LocName, DataBase, User, PlanogrammaID, JobBase,IsPlaceControl, IsLoadImage, StartTime, IsByRemain) values 
                                            ({0:U},{1:S},{2:U},{3:S},{4:S},{5:S},{6:S},{7:U},{8:U},{9:U},{10:T},{11:U});",
                    _procData.JobID, _procData.GUID, _procData.LocID, locName, _procData.DataBase, user,
                    _procData.PlanogrammaID, _procData.JobBase, Convert.ToInt32(_procData.IsPGPlaceControl),
                    Convert.ToInt32(_procData.IsLoadImage), _procData.StartTime, Convert.ToInt32(_procData.IsByRemain));
                conn.Execute(sqlText);
            }
            // Start reloads the jobs, including the row just inserted, and decides from there
            // whether to continue one.
            CloseCurActiveDlg();
            _model.Start();
        }
    }
}
