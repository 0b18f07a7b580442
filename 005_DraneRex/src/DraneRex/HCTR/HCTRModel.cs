using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Контроль зала: остатки и уровни выкладки товаров, заказ, контроль и печать ценников
    /// </summary>
    public class HCTRModel : PROCModel
    {
        private HCTRContinueDlg _continueDlg;

        public override string BO => "HallControlBO";
        public override string SHORT_PROCNAME => "HCTR";
        public override string PROCNAME => "Контроль зала";

        public Callemex_HCTRJob ProcData { get; set; }

        public HCTRModel(MainModel model, ContentPage parent) : base(model, parent) { }

        public void Start()
        {
            ProcStarted = true;
            // Only the first stored job is used, so one hall control job is worked at a time.
            ProcData = GetJobsDB().Cast<Callemex_HCTRJob>().FirstOrDefault();
            if (ProcData != null)
                ContinueHCTR();
            else
                new HCTRModelCreate(this).CreateHCTR();
        }

        public void ContinueHCTR()
        {
            // A second call while the dialog is open is ignored.
            if (_continueDlg != null)
                return;
            _continueDlg = new HCTRContinueDlg(this, (sndr, isDelete) =>
            {
                CloseContinueDlg();
                if (isDelete)
                {
                    // The stored job and its log are deleted before a new job is created.
                    DeleteProcDB(ProcData.JobID);
                    ProcData = null;
                    new HCTRModelCreate(this).CreateHCTR();
                }
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueDlg()
        {
            if (_continueDlg != null)
            {
                ParentDlg.Navigation.PopModalAsync();
                _continueDlg = null;
                // ProcStarted is reset only when the dialog was actually open.
                ProcStarted = false;
            }
        }

        /// <summary>
        /// Начало работы по заданию заново: журнал очищается, время начала - текущее
        /// </summary>
        public DateTime StartProcDB()
        {
            DateTime startTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The log is cleared and the start time rewritten on one connection, without a
                // transaction.
                conn.Execute("DELETE FROM STLogHCTR WHERE JobID = ?", ProcData.JobID);
                conn.Execute("UPDATE STJobHCTR SET StartTime = ? WHERE JobID = ?", startTime, ProcData.JobID);
            }
            // The job in memory is kept in step with the database row.
            ProcData.StartTime = startTime;
            return startTime;
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Side effect: IsPersistGoods is set by whether any cards are stored, and
                // PROCOldDlg uses it to enable creation from the previous data.
                IsPersistGoods = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STCard") > 0;
                return conn.Query<Callemex_HCTRJob>("SELECT * FROM STJobHCTR ORDER BY JobID").ToList<Callemex_Job>();
            }
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobHCTR SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Log rows are deleted before the job row.
                conn.Execute("DELETE FROM STLogHCTR WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobHCTR WHERE JobID = ?", jobID);
            }
        }

        public void DeleteOldHCTRData()
        {
            // The last download mark is cleared along with the data it refers to.
            UserSettings.ResetLastDownLoad();
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("DELETE FROM STLogHCTR");
                conn.Execute("DELETE FROM STJobHCTR");
                conn.Execute("DELETE FROM STPriceListCategory");
                conn.Execute("DELETE FROM STLastPriceDate");
                MainModel.DeleteBaseBD(conn);
                MainModel.DeleteImages();
            }
        }

        public CallemexLogHCTR[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<HCTRLogRow>("SELECT * FROM STLogHCTR WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogHCTR(x.OrderQuantity > 0, x.Barcode, x.Article, x.OrderQuantity, x.CategoryID, x.IsPrinted, x.TimeScan,
                        x.ShowLevel, x.MaxLevel, x.MinLevel, x.SaleRate, x.RemainStart, x.SupplyDate == DateTime.MinValue ? (DateTime?)null : x.SupplyDate, x.OrderOffer))
                    .ToArray();
        }

        /// <summary>
        /// Передача контроля зала на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_HCTRJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_HCTRJob, object[]>("Создание процесса контроля зала", data, (sndr, ev) =>
            {
                // The server is first asked for a process by the job GUID, so sending the same job
                // again creates no second process.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessHCTRNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultHCTR(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, GetResultLog(data.JobID));
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessHCTR", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    // After an error, onDone runs only once the report is closed, and the job
                    // stays unsent.
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // On cancel onDone is not called.
                if (ev.Cancelled)
                    return;
                // The job is marked sent locally only after the server returned a process number.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                MessageBox.Show("Создан процесс контроля зала № " + ev.Result[0], "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // With withDel the job is deleted after it has been marked sent.
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
