using System;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.DISC
{
    /// <summary>
    /// Создание задания уценки: выбор базы загрузки, загрузка товаров, артикулов и причин уценки
    /// </summary>
    public class DISCModelCreate : PROCModelCreate
    {
        private DISCModel _model;
        private DISCSettings _settingsDlg;
        private CallemexCardDISCFilter _filter;
        private bool _isNotNullRemain;

        public DISCModelCreate(DISCModel model) : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// The settings dialog is pushed only when none is open, so repeated calls do not stack a
        /// second modal page.
        /// </summary>
        public void CreateDISC()
        {
            if (_settingsDlg == null)
            {
                _settingsDlg = new DISCSettings(this);
                _model.ParentDlg.Navigation.PushModalAsync(_settingsDlg);
            }
        }

        public void CloseSettingsDlg()
        {
            if (_settingsDlg != null)
            {
                _model.ParentDlg.Navigation.PopModalAsync();
                // Resetting to null lets CreateDISC open the dialog again and stops a second pop.
                _settingsDlg = null;
            }
        }

        /// <summary>
        /// При выборе настроек
        /// </summary>
        public void OnSelectInvSettings(SmJobBase jobBase, bool isNotNullRemain)
        {
            // These values are stored before LoadData because CreateNewJob and GetDataSRV read
            // them later.
            _jobBase = jobBase;
            _isNotNullRemain = isNotNullRemain;
            LoadData();
        }

        protected override void CloseCurActiveDlg()
        {
            // The settings dialog is popped before the base class closes its own dialogs.
            CloseSettingsDlg();
            base.CloseCurActiveDlg();
        }

        protected override void CreateNewJob(int[] ids)
        {
            // The filter is kept in a field so that GetDataSRV can hand it to the worker as
            // ev.Argument.
            _filter = new CallemexCardDISCFilter(MainModel.UserData.LocationId, null, _isNotNullRemain, (int)_jobBase, ids, _pgID);
            GetDataSRV();
        }

        protected override void GetDataSRV()
        {
            // This runs before connecting, so the old data is cleared even when the connection
            // then fails.
            _model.DeleteOldDISCData();
            string errorMessage = "Ошибка чтения данных уценки с сервера приложений";
            // These are reset before each read, so a previous result or exception is not taken for
            // this one.
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                // Without a connection nothing is read and GetDataSRV_Completed is not reached.
                if (!isconnected)
                    return;
                ModalWorker.RunProgress<CallemexCardDISCFilter, object[]>("Уценка", _filter, runWorker: (sndr, ev) =>
                {
                    // The weight prefix and the reasons are read for every load base, OnLine
                    // included.
                    ModalWorkerProgress progress = new ModalWorkerProgress("Чтение префикса весового штрихкода");
                    MainModel.GetWeightBarCodeSRV(_model.BO, ev, progress);
                    MainModel.GetDiscReasonsSRV(_model.BO, ev, progress);
                    // With the load in the course of work the cards come from the server as they are scanned
                    if (_jobBase != SmJobBase.OnLine)
                    {
                        MainModel.GetBarCodesSRV(_model.BO, ev, progress, ev.Argument);
                        MainModel.GetCardsSRV(_model.BO, ev, progress, ev.Argument);
                        MainModel.GetDiscArticlesSRV(_model.BO, ev, progress, ev.Argument);
                    }
                    // The result is only a success flag; the data itself goes through the BO
                    // calls.
                    ev.Result = new object[] { true };
                }, runWorkerCompletedHandler: (sndr, ev) =>
                {
                    MainModel.FinalGetDataSRV(sndr, ev, GetDataSRV_Completed, errorMessage);
                });
            });
        }

        protected override void CreateJobDB()
        {
            Callemex_DISCJob procData = new Callemex_DISCJob();
            SaveBaseData(procData);
            UserSettings.SetLastDownLoad(SmJobBase.Invalid, DateTime.Now, _pgID);
            MainModel.SaveToTerminalLog(Callemex_EventType.CreateProcess, "Уценка. " + procData.InfoStr);
            using (SQLiteConn conn = new SQLiteConn(MainModel.DB.DBPath))
            {
                // The job number is the largest stored one plus 1. An empty table gives 1, and a
                // largest of 7 gives 8.
                procData.JobID = conn.ExecuteScalar<int>("SELECT IFNULL(MAX(JobID),0) FROM STJobDISC") + 1;
                conn.Execute("INSERT INTO STJobDISC (JobID, GUID, LocID, LocName, DataBase, User, PlanogrammaID, JobBase, StartTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    procData.JobID, procData.GUID, procData.LocID, procData.LocName, procData.DataBase, procData.User, procData.PlanogrammaID,
                    procData.JobBase, procData.StartTime);
            }
            // ProcData is set before OpenProcDlg because the process dialog reads ProcData.IsEnded
            // in its constructor.
            CloseCurActiveDlg();
            _model.ProcData = procData;
            _model.OpenProcDlg();
        }
    }
}
