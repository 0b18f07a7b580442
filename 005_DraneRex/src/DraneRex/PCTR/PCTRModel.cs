/*
 * Runs the price-control process on the terminal. It keeps the current job in ProcData and the
 * local job list in Jobs, both read from the SQLite table STJobPCTR, and decides whether to resume
 * a job, offer old jobs or create a new one. Start reloads the jobs, resumes the one unfinished
 * job through ContinuePCTR, otherwise shows the old-jobs dialog, and hands creation to
 * PCTRModelCreate when the table is empty. Modal pages are pushed on ParentDlg and tracked in
 * private fields that their close callbacks reset. Sending first asks the server whether a process
 * already exists for the job GUID, then uploads the scan log and stamps SendTime, while
 * CheckLicense verifies an RSA signature over the device value and the license fields.
 */
using Android.OS;
using SkiaSharp;
using DraneRex.Dialogs;
using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using XC = Xamarin.Essentials;
using Xamarin.Forms;
using System.Security.Cryptography;

namespace DraneRex.PCTR
{
    /// <summary>
    /// BO is the business-object name passed to every server call in this process, both the
    /// TerminalNetConnector calls here and the MainModel download calls in PCTRModelCreate.
    /// </summary>
    public class PCTRModel : PROCModel
    {
        /// <summary>
        /// Each field is non-null only while its modal page is on the stack; the page callbacks set
        /// it back to default, and that reset is what lets the guards in ContinuePCTR and
        /// ShowOldPCTR push a page again.
        /// </summary>
        private PCTRContinueDlg _continueDlg;
        private PROCOldDlg _oldDlg;

        public override string BO
        {
            get
            {
                return "PriceControlBO";
            }
        }

        public override string SHORT_PROCNAME
        {
            get
            {
                return "PCTR";
            }
        }

        public override string PROCNAME
        {
            get
            {
                return "Контроль цен";
            }
        }

        /// <summary>
        /// ContinuePCTR, StartProcDB and IsPersistLogRowDB dereference ProcData, so it must be set
        /// before they run; the constructor leaves both properties null.
        /// </summary>
        public Callemex_PCTRJob ProcData { get; set; }
        public List<Callemex_PCTRJob> Jobs { get; set; }

        public PCTRModel(MainModel model, ContentPage parent)
            : base(model, parent)
        {
            ProcData = null;
            Jobs = null;
        }

        /// <summary>
        /// Стартовать сценарий процесса
        /// </summary>
        public void Start()
        {
            // GetJobsDB refreshes Jobs and IsPersistGoods from the database before any decision is
            // made.
            ProcStarted = true;
            GetJobsDB();
            if (Jobs != null && Jobs.Count > 0)
            {
                // SingleOrDefault allows at most one unfinished job: none gives null and leads to
                // the old-jobs dialog, while two or more make it throw.
                ProcData = (from x in Jobs where !x.IsEnded select x).SingleOrDefault();
                if (ProcData != null)
                {
                    ContinuePCTR();
                }
                else
                {
                    ShowOldPCTR(Jobs);
                }
            }
            else
            {
                // An empty job table goes straight to creation through the settings dialog, not
                // from old data.
                NewJob(false);
            }
        }

        private void NewJob(bool isByOld)
        {
            // A new PCTRModelCreate is built per request; isByOld true skips the settings dialog
            // and builds the job from data already on the device.
            PCTRModelCreate model = new PCTRModelCreate(this);
            model.CreatePCTR(isByOld);
        }

        /// <summary>
        /// Закрыть текущий активный диалог
        /// </summary>
        public void CloseCurActiveDlg()
        {
            // Only the continue dialog is asked to exit here; an open old-jobs dialog is left as
            // is.
            if (_continueDlg != null)
            {
                _continueDlg.Exit();
            }
        }

        /// <summary>
        /// Продолжить сценарий процесса контроля цен
        /// </summary>
        public void ContinuePCTR()
        {
            // если диалог уже открыт то не обрабатываем
            if (_continueDlg == default)
            {
                // загрузим данные процесса
                if (
                    ProcData.JobBase == (int)Objects.SmJobBase.ByClassifs ||
                    ProcData.JobBase == (int)Objects.SmJobBase.ByMatrixClassifs)
                {
                    // ByClassifs passes true and ByMatrixClassifs false, so one call serves both
                    // bases; the branches below load zones or units, and any other base loads no
                    // extra data before the dialog.
                    ProcData.Classifs = MainModel.GetProcClassifOrMatrixs(ProcData.JobBase == (int)Objects.SmJobBase.ByClassifs);
                }
                else
                {
                    if (ProcData.JobBase == (int)Objects.SmJobBase.ByInventoryZones)
                    {
                        ProcData.InvZones = MainModel.GetPGInvZones();
                    }
                    else
                    {
                        if (ProcData.JobBase == (int)Objects.SmJobBase.ByPGUnits)
                        {
                            ProcData.PgUnits = MainModel.GetPGUnits();
                        }
                    }
                }
                // The callback pops the page and clears the field before acting; a true result
                // wipes all local price-control data and starts a new job, while false only closes
                // the dialog.
                _continueDlg = new PCTRContinueDlg(this, (sndr, ev) =>
                {
                    ParentDlg.Navigation.PopModalAsync();
                    _continueDlg = default;
                    if (ev) // начать новый
                    {
                        DeleteOldPCTRData();
                        NewJob(false);
                    }
                });
                ParentDlg.Navigation.PushModalAsync(_continueDlg);

            }
        }
        /// <summary>
        /// Unlike CloseCurActiveDlg, this pops the page itself and clears the field without calling
        /// the dialog's Exit.
        /// </summary>
        public void CloseContinueDlg()
        {
            if (_continueDlg != default)
            {
                ParentDlg.Navigation.PopModalAsync();
                _continueDlg = null;
            }
        }

        /// <summary>
        /// Продолжить сценарий процесса контроля цен
        /// </summary>
        public void ContinuePCTR(Callemex_PCTRJob procData, bool isCloseActive)
        {
            // The parameterless ContinuePCTR does nothing while _continueDlg is set, so the new
            // job only gets its own dialog once the current one is gone.
            if (isCloseActive)
            {
                CloseCurActiveDlg();
            }

            ProcData = procData;

            ContinuePCTR();
        }

        /// <summary>
        /// Sets IsPersistGoods from whether STCard has any rows and returns the jobs, ordered by
        /// JobID, through the out parameter without touching Jobs.
        /// </summary>
        public void GetPCTRDataJobs(out List<Callemex_PCTRJob> jobs)
        {
            IsPersistGoods = GetPCTRData(out jobs);
        }

        private void ShowOldPCTR(List<Callemex_PCTRJob> jobs)
        {
            if (_oldDlg == default)
            {
                // PROCOldDlg works with the base Callemex_Job type, so the jobs are copied into a
                // list of that type; the callback casts the chosen item back.
                List<Callemex_Job> jobs2 = jobs.ToList<Callemex_Job>();
                _oldDlg = new PROCOldDlg(this, jobs2, (sndr, res) =>
                {
                    ParentDlg.Navigation.PopModalAsync();
                    _oldDlg = default;
                    // With a chosen job in Item1, Item4 true first clears its end time in the
                    // table and in memory, then the job is resumed; with no job, Item2 asks for a
                    // new job and Item3 says whether it is built from old data, and if Item2 is
                    // false nothing more happens.
                    if (res.Item1 != default)
                    {
                        ProcData = res.Item1 as Callemex_PCTRJob;
                        if (res.Item4)
                        {
                            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                            {
                                conn.Execute(SqlText.Format(
                                    "UPDATE STJobPCTR SET EndTime = null WHERE Guid = {0:S};", ProcData.GUID));
                                // DateTime.MinValue is the in-memory counterpart of the null just
                                // written to EndTime.
                                ProcData.EndTime = DateTime.MinValue;
                            }
                        }
                        ContinuePCTR();
                    }
                    else
                    {
                        if (res.Item2) // создать новый
                        {
                            bool isByOld = res.Item3;
                            NewJob(isByOld);
                        }
                    }
                });
                ParentDlg.Navigation.PushModalAsync(_oldDlg);
            }
        }

        /// <summary>
        /// Runs the same two queries as GetJobsDB(out bool); the card count only serves as a flag,
        /// so 0 cards gives false and 1 or more gives true.
        /// </summary>
        private bool GetPCTRData(out List<Callemex_PCTRJob> jobs)
        {
            jobs = default;
            bool isPersistGoods = default;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                int GoodsCount = conn.ExecuteScalar<int>("SELECT COUNT(*) AS CardCount FROM STCard;");
                isPersistGoods = GoodsCount > 0;
                jobs = conn.Query<Callemex_PCTRJob>("SELECT * FROM STJobPCTR ORDER BY JobID");
            }
            return isPersistGoods;
        }
        /// <summary>
        /// Resets the last-download marker, then empties the job table, price categories, process
        /// classifiers, producers and last price dates, followed by the scan log, the base tables
        /// and stored images. GetData calls this before every download, so all local jobs are lost
        /// at that point.
        /// </summary>
        public void DeleteOldPCTRData()
        {
            UserSettings.ResetLastDownLoad();
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("DELETE FROM STJobPCTR;");
                conn.Execute("delete from STPriceListCategory");
                conn.Execute("delete from STProcessClassif");
                conn.Execute("delete from STCardProducer");
                conn.Execute("delete from STLastPriceDate");
                DeleteLog(conn);
                MainModel.DeleteBaseBD(conn);
                MainModel.DeleteImages();
            }
        }
        /// <summary>
        /// With a null connection it opens one and calls itself once with it, so the delete always
        /// runs on an open connection; callers may pass their own to share it.
        /// </summary>
        private void DeleteLog(SQLiteConn conn, int jobID)
        {
            if (conn == default)
            {
                using (conn = new SQLiteConn(DB.DBPath))
                {
                    DeleteLog(conn, jobID);
                }
            }
            else
            {
                conn.Execute($"DELETE FROM STLogPCTR WHERE Jobid = {jobID.ToString()}");
            }
        }

        /// <summary>
        /// Opens its own connection; an empty STJobPCTR gives an empty list, and rows come back in
        /// ascending JobID order.
        /// </summary>
        public List<Callemex_PCTRJob> GetJobsDB(out bool isPersistGoods)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                int CardCount = conn.ExecuteScalar<int>("SELECT COUNT(*) AS CardCount FROM STCard;");
                isPersistGoods = CardCount > 0;
                return conn.Query<Callemex_PCTRJob>("SELECT * FROM STJobPCTR ORDER BY JobID");
            }
        }

        /// <summary>
        /// Start relies on this override: it caches the typed list in Jobs and the goods flag in
        /// IsPersistGoods, and returns a new list typed as the base job class.
        /// </summary>
        public override List<Callemex_Job> GetJobsDB()
        {
            List<Callemex_PCTRJob> jobs = GetJobsDB(out bool isPersistGoods);
            Jobs = jobs;
            IsPersistGoods = isPersistGoods;
            return jobs.ToList<Callemex_Job>();
        }

        public List<PCTRLogRow> GetLog(int jobID, bool isOrderByDateScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // isOrderByDateScan true sorts the oldest scan first, false the newest first.
                string orderBy = (isOrderByDateScan) ? " ORDER BY L.DateScan" : " ORDER BY L.DateScan DESC";
                string dateFieldName = string.Empty;
                // On SDK level 16 or lower the scan date is read under the alias DateTimeStr,
                // otherwise under TimeScan; the alias decides which PCTRLogRow property receives
                // the value.
                if ((int)Build.VERSION.SdkInt <= 16)
                {
                    dateFieldName = " L.DateScan AS DateTimeStr";
                }
                else
                {
                    dateFieldName = " L.DateScan AS TimeScan";
                }
                // Each log row is left-joined to its price category, to the store unit of its
                // barcode and to the card of that unit's article, so an unknown barcode still
                // comes back with an empty category name, a placeholder short name and quantity 1;
                // LastChangePrice is looked up in STLastPriceDate by article.
                string sqlText = "SELECT L.BarCode, " + dateFieldName +
                    ", CT.ID AS PriceCategory,  IFNULL(CT.Category,'') AS CategoryName, C.Price, C.Article," +
                    " IFNULL(C.ShortName,'Неизвестный штрихкод') AS ShortName, IFNULL(U.Quantity,1) AS QuantityBarcode, L.IsPrinted" +
                    ", (SELECT PriceDate FROM STLastPriceDate WHERE Article = C.Article) AS LastChangePrice" +
                    " FROM STLogPCTR L LEFT OUTER JOIN STPriceListCategory CT ON CT.ID = L.CategoryID" +
                    " LEFT OUTER JOIN STStoreUnits U ON U.BarCode = L.BarCode" +
                    " LEFT OUTER JOIN STCard C ON C.Article = U.Article WHERE L.JobID = " + jobID.ToString() + orderBy;
                return conn.Query<PCTRLogRow>(sqlText);
            }
        }

        public void DeletePCTRLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                DeletePCTRLog(conn, jobID);
            }
        }
        /// <summary>
        /// This overload lets the delete run on a connection the caller already holds open.
        /// </summary>
        public void DeletePCTRLog(SQLiteConn conn, int jobID)
        {
            conn.Execute($"DELETE FROM STLogPCTR WHERE Jobid = {jobID.ToString()}");
        }

        /// <summary>
        /// Есть ли уже такой штрихкод в логе
        /// </summary>
        public int IsPersistLogRowDB(string article, decimal quantity, int category)
        {
            // Counts the log rows of the current ProcData job whose barcode belongs to a store
            // unit with this article and quantity and whose category matches; it returns a count,
            // not a flag, so several barcodes of the same unit can push it above 1.
            int ret;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                ret = conn.ExecuteScalar<int>(SqlText.Format(
                    @"SELECT COUNT(*) AS LogRows
                          FROM STLogPCTR L, STStoreUnits U
                         WHERE L.Barcode = U.BarCode
                           AND U.Article = {0:S} AND U.Quantity = {1:N} AND L.CategoryID = {2:U}
                           AND L.JobID = {3:U};", article, quantity, category, ProcData.JobID));
            }
            return ret;
        }

        public CallemexLogPriceControl[] GetPriceControlLogData(int jobID, out bool[] isPrinted)
        {
            CallemexLogPriceControl[] logPriceControl = null;
            isPrinted = default;
            using (new SQLiteConn(DB.DBPath))
            {
                List<PCTRLogRow> logRows = GetLog(jobID, true);
                // With no log rows the method returns null and isPrinted stays null; otherwise
                // both arrays get one slot per row in ascending scan order from GetLog(jobID,
                // true).
                if (logRows != default && logRows.Count > 0)
                {
                    logPriceControl = new CallemexLogPriceControl[logRows.Count];
                    isPrinted = new bool[logRows.Count];
                    for (int i = 0; i < logRows.Count; i++)
                    {
                        // isPrinted[i] belongs to logPriceControl[i], index by index, and the two
                        // arrays are sent together in CreateProcessSRV.
                        isPrinted[i] = logRows[i].IsPrinted;
                        logPriceControl[i] = new CallemexLogPriceControl(
                            logRows[i].Barcode, Convert.ToInt32(logRows[i].PriceCategory), logRows[i].TimeScan);
                    }
                }
            }
            return logPriceControl;
        }

        public DateTime StartProcDB()
        {
            // One Now value is written both to the row and to ProcData, so the stored and
            // in-memory start times match, and the same value is returned.
            DateTime startTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format(
                    "UPDATE STJobPCTR SET StartTime = {0:T} WHERE JobID = {1:U};",
                    startTime, ProcData.JobID));
            }
            ProcData.StartTime = startTime;
            return startTime;
        }

        public override DateTime SendProcDB(int jobID)
        {
            // Called from the worker in CreateProcessSRV once the server returns a process number;
            // the caller stores the returned time in the job's SendTime.
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format(
                    "UPDATE STJobPCTR SET SendTime = {0:T} WHERE JobID = {1:U};",
                    sendTime, jobID));
            }
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job's scan log is removed before its STJobPCTR row, both on the same
                // connection.
                DeleteLog(conn, jobID);
                conn.Execute(SqlText.Format(
                    "DELETE FROM STJobPCTR WHERE JobID = {0:S}", jobID));
            }
        }
        public string GetImagePath(string article)
        {
            return MainModel.GetImagePath(article);
        }

        /// <summary>
        /// Передача данных процесса на сервер
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job jb, bool withDel, EventHandler createProcCompletedHandler)
        {
            // The send runs in two steps: the worker asks the server through GetProcessPCTRNum
            // whether a process already exists for the job GUID, and only when none is returned
            // and no error occurred does the completion handler call CreateProcessSRV.
            Callemex_Job job = jb;
            MainModel.IsDataReaded = false;
            string errorMessage = "Ошибка передачи данных процесса контроля цен";
            MainModel.LastException = null;
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        // Both lambdas capture processID: the worker writes the server's first
                        // result into it and the completion handler reads it after the worker
                        // ends.
                        string processID = string.Empty;
                        ModalWorker.Run<string, object[]>("Проверка данных и создание процесса контроля цен",
                            job.GUID, runWorkerCompletedHandler: (sndr, ev) =>
                            {
                                try
                                {
                                    // If IsDataReaded is still false at completion, LastException
                                    // gets a generic error, but the branch below still decides
                                    // from processID and ev.Error alone.
                                    if (!MainModel.IsDataReaded)
                                    {
                                        MainModel.LastException = new Exception(errorMessage);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MainModel.LastException = ex;
                                }
                                finally
                                {

                                    // A non-empty processID means a process already exists for
                                    // this job, so only a warning is shown and nothing is
                                    // uploaded; on this path and on the error path
                                    // createProcCompletedHandler is not invoked.
                                    if (!string.IsNullOrEmpty(processID))
                                    {
                                        MessageBox.Show("На основании данного задания уже создан процесс контроля цен", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                    else if (ev.Error != default)
                                    {
                                        ErrorHandler.Report(new Exception(errorMessage, ev.Error));
                                    }
                                    else
                                    {
                                        CreateProcessSRV(job, withDel, createProcCompletedHandler);
                                    }
                                }
                            }, runWorker: (sndr, ev) =>
                            {
                                object[] input = new object[] { job.GUID };
                                Type[] inputTypes = new Type[]
                                {
                                        typeof(string)
                                };
                                object[] resultObjects = TerminalNetConnector.ExecuteBO(BO, "GetProcessPCTRNum", inputTypes, input);
                                ev.Result = resultObjects;
                                if (resultObjects != default && resultObjects.Length > 0 && resultObjects[0] != default)
                                {
                                    processID = resultObjects[0].ToString();
                                }
                            });
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, ex));
                    }
                }
                else
                {
                    // Without a connection the caller's handler is still invoked, with null event
                    // arguments.
                    createProcCompletedHandler.Invoke(this, null);
                }
            });
        }

        public void CreateProcessSRV(Callemex_Job job, bool withDel, EventHandler createProcCompletedHandler)
        {
            // Demo mode, from the loaded license or from a fresh CheckLicense of the stored key,
            // stops the upload before any connection, and createProcCompletedHandler is not
            // invoked.
            if (MainModel.Lic.IsDemo || IsDemoMode())
            {
                MessageBox.Show("Действие невозможно! Демонстрационный режим!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            MainModel.IsDataReaded = false;
            string errorMessage = "Ошибка передачи данных процесса контроля цен";
            MainModel.LastException = null;
            string processID = string.Empty;
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        bool[] isPrinted = null;
                        // The log is read before the worker starts; with no scanned rows, logData
                        // and isPrinted are null and are sent that way.
                        CallemexLogPriceControl[] logData = GetPriceControlLogData(job.JobID, out isPrinted);
                        CallemexResultPriceControl resultValue = new CallemexResultPriceControl(
                            job.LocID, job.GUID, job.StartTime, job.EndTime, job.User, logData);
                        // inputData carries the result object and the per-row printed flags to
                        // CreateProcessPCTR, while resultValue is only the worker's argument.
                        object[] inputData = new object[2];
                        inputData[0] = resultValue;
                        inputData[1] = isPrinted;
                        ModalWorker.Run<CallemexResultPriceControl, object[]>("Передача данных и создание процесса", resultValue,
                            runWorkerCompletedHandler: (sndr, ev) =>
                            {
                                // On error the failure is reported and the handler is skipped;
                                // otherwise the handler runs whether or not a process number came
                                // back.
                                if (ev.Error != default)
                                {
                                    ErrorHandler.Report(new Exception(errorMessage, ev.Error));
                                    return;
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(processID))
                                    {
                                        MessageBox.Show("Создан процесс контроля цен № " + processID,
                                            "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // The local job and its log are removed only when withDel
                                        // is set and the server has reported a process number.
                                        if (withDel)
                                        {
                                            DeleteProcDB(job.JobID);
                                        }
                                    }
                                }
                                createProcCompletedHandler.Invoke(this, (EventArgs)ev);
                            }, runWorker: (sndr, ev) =>
                            {
                                Type[] inputTypes = new Type[]
                                {
                                        typeof(string)
                                };
                                object[] resultObjects;
                                // IsCanLongBO picks ExecuteLongBO over ExecuteBO for the same call
                                // and arguments.
                                if (MainModel.IsCanLongBO())
                                {
                                    resultObjects = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessPCTR", inputTypes, inputData);
                                }
                                else
                                {
                                    resultObjects = TerminalNetConnector.ExecuteBO(BO, "CreateProcessPCTR", inputTypes, inputData);
                                }
                                ev.Result = resultObjects;
                                // SendTime is written to the table inside the worker, and only
                                // when the first result is non-null, so an empty reply leaves the
                                // job without a local send time.
                                if (resultObjects != default && resultObjects.Length > 0 && resultObjects[0] != default)
                                {
                                    processID = resultObjects[0].ToString();
                                    job.SendTime = SendProcDB(job.JobID);
                                }
                            });
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, ex));
                    }
                }
                else
                {
                    createProcCompletedHandler.Invoke(this, null);
                }
            });
        }

        public bool IsDemoMode()
        {
            // Re-reads the stored key and checks it against MainActivity.Mac on every call, then
            // returns the demo flag of the resulting license.
            string licKey = UserSettings.GetLicKey();
            Callemex_Lic lic = PCTRModel.CheckLicense(MainActivity.Mac, licKey);
            return lic.IsDemo;
        }

        public static Callemex_Lic CheckLicense(string value, string lic)
        {
            // A key is either a plain base64 signature or starts with '#' and holds '#'-separated
            // fields: end date as yyyyMMdd, access code, code count, packed codes, version marker,
            // then the signature. Version starts as "2.3" and becomes "2.4" only when the marker
            // field is "4".
            string version = "2.3";
            bool licIsNew = default;
            DateTime? licDateEnd = null;
            DateTime licDateEndReal = DateTime.MinValue;
            bool licIsHasEnd = default;
            string licAccessCodeReal = lic;
            string infoAccessCode = string.Empty;
            int infoCount = 0;
            List<string> infoCodes = new List<string>();

            // Only the public key is embedded, so this code can check a signature but not make
            // one; signatures are PKCS#1 over an MD5 hash.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            string strPublicKey = "<RSAKeyValue><Modulus>llkJH1S14QwNqOpNVL/9/kX3ymr4SI2ErULDl+kFc2EL8GQmBD6KfgqBdv6TrGLNtEBZeaFU5bByjBtyRS5t9inDChIdacJFoXkboUgogAlGfTve/IU9WEauRQ9tBfr8q+bM/xDsOBHfAO3QCc4wRtNiuRmbtmItMSE9ine6TQ0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

            rsa.FromXmlString(strPublicKey);
            RSAPKCS1SignatureDeformatter rsaDeformatter = new RSAPKCS1SignatureDeformatter(rsa);
            rsaDeformatter.SetHashAlgorithm("MD5");
            // An empty key is treated as new, and the first flag in the result is then false.
            if (string.IsNullOrEmpty(lic))
            {
                licIsNew = true;
            }
            if (!string.IsNullOrEmpty(lic) && lic[0] == '#')
            {
                // The leading '#' leaves lics[0] empty, so field n sits at lics[n]; each field is
                // read only if at least one segment follows it, so the end date needs Length > 2
                // and the version marker Length > 6.
                string[] lics = lic.Split('#');
                if (lics.Length > 2 && !string.IsNullOrEmpty(lics[1]))
                {
                    // ParseExact throws when the date field is not in exactly yyyyMMdd form.
                    licDateEnd = DateTime.ParseExact(lics[1], "yyyyMMdd",
                        System.Globalization.CultureInfo.InvariantCulture);
                    licIsHasEnd = true;
                }
                if (lics.Length > 3 && !string.IsNullOrEmpty(lics[2]))
                {
                    infoAccessCode = lics[2];
                }
                if (lics.Length > 4 && !string.IsNullOrEmpty(lics[3]))
                {
                    if (int.TryParse(lics[3], out int p))
                    {
                        infoCount = p;
                    }
                }
                if (lics.Length > 5 && infoCount > 0)
                {
                    // Codes are taken only when the field length is exactly 4 × count, so a count
                    // of 3 needs 12 characters and splits into three 4-character codes; any other
                    // length leaves the list empty.
                    if (lics[4].Length == 4 * infoCount)
                    {
                        for (int i = 0; i < infoCount; i++)
                        {
                            infoCodes.Add(lics[4].Substring(i * 4, 4));
                        }
                    }
                }
                if (lics.Length > 6 && lics[5] == "4")
                {
                    version = "2.4"; // версия лицензии
                }
                // The signature is the rest of the string from the first occurrence of segment 6,
                // or of the last segment when the key has fewer segments.
                licAccessCodeReal = lic.Substring(lic.IndexOf(lics[Math.Min(6, lics.Length - 1)]));
            }
            // The signed text is the device value followed, in this order, by the end date, the
            // access code with its count and codes, and a trailing "4" for version 2.4, so a
            // signature only matches if it was made over the same concatenation.
            if (licDateEnd != default)
            {
                licDateEndReal = Convert.ToDateTime(licDateEnd);
                value += licDateEndReal.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            }
            if (!string.IsNullOrEmpty(infoAccessCode))
            {
                value += infoAccessCode;
                value += infoCount.ToString();
                if (infoCount > 0 && infoCodes != default && infoCodes.Count > 0)
                {
                    foreach (string s in infoCodes)
                    {
                        value += s;
                    }
                }
            }
            if (version == "2.4")
            {
                value += "4";
            }

            // Encoding.Unicode is UTF-16 with two bytes per character, so the hash covers the
            // value's UTF-16 bytes.
            byte[] valueBytes = System.Text.Encoding.Unicode.GetBytes(value);
            MD5CryptoServiceProvider md5CryptoService = new MD5CryptoServiceProvider();
            byte[] valueHash = md5CryptoService.ComputeHash(valueBytes, 0, valueBytes.Length);
            bool isAccessDeviceID = false;
            if (!string.IsNullOrEmpty(licAccessCodeReal))
            {
                // A signature part that is not valid base64 makes FromBase64String throw.
                isAccessDeviceID = rsaDeformatter.VerifySignature(valueHash, Convert.FromBase64String(licAccessCodeReal));
                if (!isAccessDeviceID && valueBytes.Length == 24) // если входная строка не дополняется до 24 символов - старая версия, 22 знака
                {
                    // The retry only applies when the value is exactly 24 bytes, that is 12
                    // characters, and hashes just the first 22 bytes, the first 11 characters.
                    valueHash = md5CryptoService.ComputeHash(valueBytes, 0, 22);
                    isAccessDeviceID = rsaDeformatter.VerifySignature(valueHash, Convert.FromBase64String(licAccessCodeReal));
                }
            }
            // The first flag is true only for a non-empty, non-new key whose signature verifies
            // and that carries the "4" version marker; a key without that field never passes.
            return new Callemex_Lic(!licIsNew && isAccessDeviceID && !string.IsNullOrEmpty(lic)
                && version == "2.4", licIsNew, licDateEndReal, licIsHasEnd
                               , infoAccessCode, infoCodes, version);
        }
    }
}
