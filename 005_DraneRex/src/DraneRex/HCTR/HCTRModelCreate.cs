using System;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Создание задания контроля зала: выбор базы, загрузка товаров, категорий цен и (по выбору) изображений
    /// </summary>
    public class HCTRModelCreate : PROCModelCreate
    {
        private HCTRModel _model;
        private HCTRSettingsDlg _settingsDlg;
        private CallemexCardFilter2 _filter;
        private bool _isLoadImage;
        private bool _isByPG;

        public HCTRModelCreate(HCTRModel model) : base(model)
        {
            _model = model;
        }

        public void CreateHCTR()
        {
            // A second call while the settings page is open is ignored.
            if (_settingsDlg == null)
            {
                _settingsDlg = new HCTRSettingsDlg(this);
                _model.ParentDlg.Navigation.PushModalAsync(_settingsDlg);
            }
        }

        public void CloseSettingsDlg()
        {
            if (_settingsDlg != null)
            {
                _model.ParentDlg.Navigation.PopModalAsync();
                _settingsDlg = null;
            }
        }

        /// <summary>
        /// При выборе настроек
        /// </summary>
        public void OnSelectProcSettings(SmJobBase jobBase, bool isLoadImage, bool isByPG)
        {
            _jobBase = jobBase;
            _isLoadImage = isLoadImage;
            _isByPG = isByPG;
            // The settings are stored before LoadData, which reads them.
            LoadData();
        }

        protected override void CloseCurActiveDlg()
        {
            // The settings page is closed before the base class closes its own dialogs.
            CloseSettingsDlg();
            base.CloseCurActiveDlg();
        }

        protected override void CreateNewJob(int[] ids)
        {
            // The filter holds the user's location, the job base as an int, the chosen ids and the
            // planogram ID.
            _filter = new CallemexCardFilter2(MainModel.UserData.LocationId, (int)_jobBase, ids, _pgID);
            GetDataSRV();
        }

        protected override void GetDataSRV()
        {
            // All previous hall control jobs, logs and base data are deleted before connecting,
            // even if the connection or the read then fails.
            _model.DeleteOldHCTRData();
            string errorMessage = "Ошибка чтения данных контроля зала с сервера приложений";
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                if (!isconnected)
                    return;
                ModalWorker.RunProgress<CallemexCardFilter2, object[]>("Контроль зала", _filter, runWorker: (sndr, ev) =>
                {
                    // The steps run in this order on the worker and share one progress display.
                    ModalWorkerProgress progress = new ModalWorkerProgress("Чтение префикса весового штрихкода");
                    MainModel.GetWeightBarCodeSRV(_model.BO, ev, progress);
                    MainModel.GetPriceCategoryesSRV(_model.BO, ev, progress);
                    MainModel.GetMeasurementsSRV(_model.BO, ev, progress);
                    MainModel.GetBarCodesSRV(_model.BO, ev, progress, ev.Argument);
                    MainModel.GetCardsSRV(_model.BO, ev, progress, ev.Argument);
                    MainModel.GetPriceDateSetsSRV(_model.BO, ev, progress, ev.Argument);
                    // Images are loaded only when chosen in the settings.
                    if (_isLoadImage)
                        MainModel.GetCardImageSRV(_model.BO, ev, progress, ev.Argument);
                    ev.Result = new object[] { true };
                }, runWorkerCompletedHandler: (sndr, ev) =>
                {
                    MainModel.FinalGetDataSRV(sndr, ev, GetDataSRV_Completed, errorMessage);
                });
            });
        }

        protected override void CreateJobDB()
        {
            Callemex_HCTRJob procData = new Callemex_HCTRJob { IsLoadImage = _isLoadImage, IsPlaceControl = _isByPG };
            SaveBaseData(procData);
            UserSettings.SetLastDownLoad(SmJobBase.Invalid, DateTime.Now, _pgID);
            MainModel.SaveToTerminalLog(Callemex_EventType.CreateProcess, procData.InfoStr);
            using (SQLiteConn conn = new SQLiteConn(MainModel.DB.DBPath))
            {
                // The next JobID is the highest plus one; an empty table gives 1.
                procData.JobID = conn.ExecuteScalar<int>("SELECT IFNULL(MAX(JobID),0) FROM STJobHCTR") + 1;
                conn.Execute("INSERT INTO STJobHCTR (JobID, GUID, LocID, LocName, DataBase, User, PlanogrammaID, JobBase, IsPlaceControl, IsLoadImage, StartTime) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", procData.JobID, procData.GUID, procData.LocID, procData.LocName, procData.DataBase,
                    procData.User, procData.PlanogrammaID, procData.JobBase, procData.IsPlaceControl, procData.IsLoadImage, procData.StartTime);
            }
            // Dialogs are closed first; Start then reads the new job and offers to continue it.
            CloseCurActiveDlg();
            _model.Start();
        }
    }
}
