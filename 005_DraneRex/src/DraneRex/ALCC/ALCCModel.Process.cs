using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Подсчёт алкоголя по акцизным маркам ЕГАИС, в том числе по ТТН ЕГАИС на приход
    /// </summary>
    public class ALCCModel : PROCModel
    {
        private ALCCContinueDlg _continueDlg;
        private ALCCModelCreate _modelCreate;

        public override string BO => "AlcoholCountALCCBO";
        public override string SHORT_PROCNAME => "ALCC";
        public override string PROCNAME => "Подсчёт алкоголя";

        public Callemex_ALCCJob ProcData { get; set; }

        public ALCCModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе создаётся новое
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // Jobs come back ordered by JobID, so the oldest unsent job is the one continued.
            ProcData = GetJobsDB(out _).FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
            {
                // The TTN header and positions are not columns of STJobALCC. They must be reloaded
                // before the continue dialog opens.
                ReadTTNDB(ProcData);
                ContinueALCC();
            }
            else
            {
                _modelCreate = new ALCCModelCreate(this);
                _modelCreate.CreateALCC();
            }
        }

        /// <summary>
        /// Задания процесса; isEndedNotSended - есть законченные, но не отправленные
        /// </summary>
        public List<Callemex_ALCCJob> GetJobsDB(out bool isEndedNotSended)
        {
            List<Callemex_ALCCJob> jobs;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                jobs = conn.Query<Callemex_ALCCJob>("SELECT * FROM STJobALCC ORDER BY JobID");
            isEndedNotSended = jobs.Any(x => x.IsEnded && !x.IsSended);
            return jobs;
        }

        public override List<Callemex_Job> GetJobsDB() => GetJobsDB(out _).ToList<Callemex_Job>();

        /// <summary>
        /// Заголовок и позиции ТТН задания (с марками) из локальной БД
        /// </summary>
        public void ReadTTNDB(Callemex_ALCCJob job)
        {
            // Jobs not by TTN keep TTNHeader and TTNSpec untouched.
            if (!job.IsByTTN) return;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // FirstOrDefault gives a null header when STDocALCC has no row for the job's GLID
                // and BornIn.
                job.TTNHeader = conn.Query<CallemexDocTTN>("SELECT BornIn AS BornInTTN, GLID AS GlidTTN, WbRegID, ShippingDate, Number, ShipperName FROM STDocALCC WHERE GLID = ? AND BornIn = ?",
                    job.GLIDTTN, job.BornInTTN).FirstOrDefault();
                job.TTNSpec = conn.Query<Callemex_SpecTTN>("SELECT Identity, ProductAlcCode AS AlcCode, Quantity FROM STSpecALCC WHERE GLID = ? AND BornIn = ? ORDER BY Identity",
                    job.GLIDTTN, job.BornInTTN);
                // One marks query is run per TTN position.
                foreach (Callemex_SpecTTN spec in job.TTNSpec)
                    spec.Marks = conn.QueryScalars<string>("SELECT MarkCode FROM STSpecF2ALCC WHERE GLID = ? AND BornIn = ? AND Identity = ?",
                        job.GLIDTTN, job.BornInTTN, spec.Identity);
            }
        }

        public void CreateJobDB(Callemex_ALCCJob job, CallemexBarCodeData[] cards, CallemexAlcCode[] alcCodes, Callemex_BarCodeDataALCC[] order)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job row, cards, alc codes and order lines are committed together or not at
                // all.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobALCC (GUID, LocID, LocName, DataBase, User, StartTime, JobBase, IsByTTN, IsByOR, ORID, DocState, FSRARID, GLIDTTN, BornInTTN, IsInputQr, IsGetArticle) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", job.GUID, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime, job.JobBase,
                    job.IsByTTN, job.IsByOR, job.ORID, job.DocState, job.FSRARID, job.GLIDTTN, job.BornInTTN, job.IsInputQr, job.IsGetArticle);
                // Read on the same connection right after the job insert, before any other insert
                // changes last_insert_rowid.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                SaveCardsDB(conn, cards);
                // STAlcCode has no JobID column. Each new job replaces the whole table, so older
                // jobs also see the new job's codes.
                conn.Execute("DELETE FROM STAlcCode");
                foreach (CallemexAlcCode a in alcCodes)
                    conn.Execute("INSERT INTO STAlcCode (Article, AlcCode) VALUES (?, ?)", a.Article, a.AlcCode);
                // order is null for counts without a supplier order.
                foreach (Callemex_BarCodeDataALCC o in order ?? new Callemex_BarCodeDataALCC[0])
                    conn.Execute("INSERT INTO STOrderALCC (JobID, Article, Quantity, QuantityReceived, QuantityDeviation) VALUES (?, ?, ?, ?, ?)",
                        job.JobID, o.Article, o.QuantityOR, o.QuantityReceived, o.QuantityDeviation);
                conn.Commit();
            }
            // Runs after commit, because both steps read from the database just written.
            ProcData = job;
            ReadTTNDB(job);
            CheckTTNUniqueArtAlccode(job);
        }

        /// <summary>
        /// Только марка сканируется, если каждому алкокоду ТТН соответствует ровно один товар
        /// </summary>
        private void CheckTTNUniqueArtAlccode(Callemex_ALCCJob job)
        {
            if (!job.IsByTTN) return;
            var notUnique = new List<string>();
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                foreach (Callemex_SpecTTN spec in job.TTNSpec)
                    if (conn.ExecuteScalar<int>("SELECT COUNT(DISTINCT Article) FROM STAlcCode WHERE AlcCode = ?", spec.AlcCode) != 1)
                        notUnique.Add(spec.AlcCode);
            // An empty TTNSpec gives true.
            job.IsTTNUniqueArtAlccode = notUnique.Count == 0;
            job.MsgTTNUniqueArtAlccode = job.IsTTNUniqueArtAlccode ? string.Empty : "Алкокоды ТТН без однозначного товара: " + string.Join(", ", notUnique);
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobALCC SET IsTTNUniqueArtAlccode = ?, MsgTTNUniqueArtAlccode = ? WHERE JobID = ?",
                    job.IsTTNUniqueArtAlccode, job.MsgTTNUniqueArtAlccode, job.JobID);
        }

        public void ContinueALCC()
        {
            // Keeps a second continue dialog from being pushed while one is open.
            if (_continueDlg != null) return;
            _continueDlg = new ALCCContinueDlg(this, (sndr, isDelete) =>
            {
                // Deletion covers every job of the process, not only ProcData.
                if (isDelete)
                    foreach (Callemex_ALCCJob job in GetJobsDB(out _))
                        DeleteProcDB(job.JobID);
                CloseContinueDlg();
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueDlg()
        {
            // A repeated close does nothing, so no foreign page is popped.
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public void CloseCreate()
        {
            _modelCreate = null;
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobALCC SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Log and order lines are removed before the job row, in one transaction.
                conn.BeginTransaction();
                conn.Execute("DELETE FROM STLogALCC WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STOrderALCC WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobALCC WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        public CallemexLogALCCWithEAN[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<ALCCLogRow>("SELECT * FROM STLogALCC WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogALCCWithEAN(x.Barcode, x.Article, x.AlcCode, x.CodePDF417, x.TimeScan)).ToArray();
        }

        /// <summary>
        /// Передача подсчёта на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_ALCCJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_ALCCJob, object[]>("Создание процесса подсчёта алкоголя", data, (sndr, ev) =>
            {
                // The server is first asked by GUID. If it already has a process for this job, a
                // resend reuses it instead of creating another.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessALCCNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexALCCResultWithEAN(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, GetResultLog(data.JobID));
                    // WbRegID is sent only for TTN jobs. It is null when the header was not found.
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessALCC", new[] { typeof(string) }, result, data.IsByTTN ? data.TTNHeader?.WbRegID : null);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // On error or cancel the job stays unsent locally and can be sent again.
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                if (ev.Cancelled)
                {
                    onDone(this, EventArgs.Empty);
                    return;
                }
                // The job is marked sent before the optional delete. onDone is called on every
                // path.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
