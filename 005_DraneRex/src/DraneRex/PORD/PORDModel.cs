/*
 * Runs a customer pre-order process on the terminal: job state lives in local SQLite tables
 * (STJobPORD, STSpecPORD, STArticlesPORD, STCard), and a finished job is sent to the server. Start
 * loads the jobs, picks the first as ProcData and opens the modal continue dialog, whose callback
 * can reopen it through NewJob. The timing and settings methods stamp fields on the job rows.
 * SendProcessDataSRV first asks the server whether a process already exists for the job's GUID,
 * and only calls CreateProcessSRV when no number comes back. CreateProcessSRV builds the spec from
 * a join of the local tables, sends it, records the send time and can clear the local job. Both
 * server paths share MainModel.IsDataReaded and LastException, and CheckLicense decides demo mode
 * from a signed licence key.
 */
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DraneRex.PORD
{
    public class PORDModel : PROCModel
    {
        /// <summary>
        /// Non-null while the continue dialog is on the modal stack; ContinuePORD and
        /// CloseContinueDlg test it so the dialog is pushed at most once and popped once.
        /// </summary>
        PORDContinueDlg _continueDlg;

        /// <summary>
        /// Business-object name that both server calls in this class pass to TerminalNetConnector.
        /// </summary>
        public override string BO => "PreOrderBO";
        public override string SHORT_PROCNAME => "PORD";
        public override string PROCNAME => "Предзаказ от клиента";

        public List<Callemex_PORDJob> Jobs { get; set; }
        public Callemex_PORDJob ProcData { get; set; }

        public PORDModel(MainModel model, ContentPage parent) 
            : base(model, parent)
        {
            ProcData = null;
            Jobs = null;
        }

        #region Job_DB

        /// <summary>
        /// Both branches end in ContinuePORD, because NewJob only calls it; with existing jobs the
        /// first row becomes ProcData first.
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            GetJobsDB();
            if (Jobs != null && Jobs.Count > 0)
            {
                ProcData = Jobs[0];
                ContinuePORD();
            }
            else NewJob();
        }

        // reads jobs and card count from db
        public List<Callemex_PORDJob> GetJobsDB(out bool isPersistGoods)
        {
            // Counts STCard rows to report whether goods are present, then returns every STJobPORD
            // row. Both queries share one connection, which is disposed when the using block ends.
            using (var conn = new SQLiteConn(DB.DBPath)) {
                int cardCount = conn.ExecuteScalar<int>("SELECT COUNT(*) AS CardCount FROM STCard;");
                isPersistGoods = cardCount > 0;
                return conn.Query<Callemex_PORDJob>("SELECT * FROM STJobPORD J ");
            }
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            // Stores the list in Jobs and the goods flag in IsPersistGoods, then returns the rows
            // cast to the base job type for the base class.
            Jobs = GetJobsDB(out bool isPersistGoods);
            IsPersistGoods = isPersistGoods;
            return Jobs.ToList<Callemex_Job>();
        }

        public void ContinuePORD()
        {
            if(_continueDlg == null)
            {
                // The callback pops the modal and clears the field so the dialog can be opened
                // again; when its bool argument is true it calls NewJob, which pushes a new
                // dialog.
                _continueDlg = new PORDContinueDlg(this, (sndr, ev) =>
                {
                    ParentDlg.Navigation.PopModalAsync();
                    _continueDlg = null;
                    if (ev) NewJob();
                });
                ParentDlg.Navigation.PushModalAsync(_continueDlg);
            }
        }

        public void CloseContinueDlg()
        {
            // Does nothing when no dialog is open, so calling it twice pops only once.
            if(_continueDlg != null)
            {
                ParentDlg.Navigation.PopModalAsync();
                _continueDlg = null;
            }
        }

        // save start time
        public DateTime StartProcDB()
        {
            // The UPDATE has no WHERE clause, so every STJobPORD row gets the time. ProcData must
            // already be set, as Start does when jobs exist, before the in-memory copy is updated.
            var time = DateTime.Now;
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format("UPDATE STJobPORD SET StartTime = {0:T};", time));
            }
            ProcData.StartTime = time;
            return time;
        }

        // save order time
        public void SetOrderTime(DateTime time)
        {
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format("UPDATE STJobPORD SET OrderTime = {0:T};", time));
            }
        }

        public void SetOrderSettings(bool[] orderForwardingData)
        {
            // Needs at least two flags: the first goes to IsOrderForwarding and the second to
            // IsRemain, each stored as 0 or 1. A null or shorter array writes nothing.
            if(orderForwardingData != null && orderForwardingData.Length >= 2)
            {
                using (var conn = new SQLiteConn(DB.DBPath)) {
                    conn.Execute(SqlText.Format("UPDATE STJobPORD SET IsOrderForwarding = {0:U}, IsRemain = {1:U};", Convert.ToInt32(orderForwardingData[0]), Convert.ToInt32(orderForwardingData[1])));
                }
            }
        }

        #endregion Job_DB

        void NewJob()
        {
            ContinuePORD();
        }

        public string GetImagePath(string article) => MainModel.GetImagePath(article);
        
        // delete PORD data
        public void DeleteOldPORDData()
        {
            // Resets the last-download setting, then clears the job, spec and article tables, the
            // base tables and the images, using one connection for the table deletes.
            UserSettings.ResetLastDownLoad();

            using (var conn = new SQLiteConn(DB.DBPath)) {
                conn.Execute("DELETE FROM STJobPORD;");
                DeleteLog(conn);
                MainModel.DeleteBaseBD(conn);
                MainModel.DeleteImages();
            }
        }

        protected override void DeleteLog(SQLiteConn conn)
        {
            // With a null connection it opens its own and calls itself with it. Otherwise it runs
            // on the caller's connection, so it can share a using block with other deletes.
            if(conn == null)
            {
                using (conn = new SQLiteConn(DB.DBPath)) DeleteLog(conn);
            }
            else
            {
                conn.Execute("DELETE FROM STSpecPORD;");
                conn.Execute("DELETE FROM STArticlesPORD;");
            }
        }

        public override void SendProcessDataSRV(Callemex_Job jb, bool withDel, EventHandler createProcCompletedHandler)
        {
            var job = jb as Callemex_PORDJob;
            // Cleared before connecting; the completion step checks it and records errorMessage in
            // LastException when nothing has set it back to true.
            MainModel.IsDataReaded = false;
            var errorMessage = $"Ошибка передачи данных процесса предзаказа от клиента";
            MainModel.LastException = null;
            // When there is no connection the completion handler is called with null arguments and
            // the server is never queried.
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        string processID = string.Empty;
                        // processID is captured by both delegates: the work delegate writes the
                        // server's number and the completion delegate reads it after the work
                        // finishes.
                        ModalWorker.Run<string, object[]>("Проверка данных и создание процесса предзаказа от клиента", job.GUID,
                            (sndr, ev) => {
                                var res = TerminalNetConnector.ExecuteBO(BO, "GetProcessPORDNum", 
                                    new Type[] { typeof(string) },
                                    new object[] { job.GUID });
                                ev.Result = res;
                                if (res != null && res.Length > 0 && res[0] != null)
                                {
                                    processID = res[0].ToString();
                                }
                            }, (sndr, ev) => {
                                try
                                {
                                    if (!MainModel.IsDataReaded) MainModel.LastException = new Exception(errorMessage);
                                }
                                catch (Exception exc)
                                {
                                    MainModel.LastException = exc;
                                }
                                finally
                                {
                                    // A non-empty number means a process already exists for this
                                    // GUID, so only a warning is shown and
                                    // createProcCompletedHandler is not called on that branch.
                                    // Otherwise creation goes ahead.
                                    if (!string.IsNullOrEmpty(processID))
                                    {
                                        MessageBox.Show($"На основании данного задания уже создан(ы) процесс(ы).", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                    else
                                    {
                                        CreateProcessSRV(job, withDel, createProcCompletedHandler);
                                    }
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
                    createProcCompletedHandler(this, null);
                }
            });
        }

        public void CreateProcessSRV(Callemex_PORDJob job, bool withDel, EventHandler createProcCompletedHandler)
        {
            // In demo mode (from the loaded licence or from the stored key) it returns before
            // contacting the server and without calling the handler.
            if (MainModel.Lic.IsDemo || IsDemoMode())
            {
                MessageBox.Show("Действие невозможно! Демонстрационный режим!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MainModel.IsDataReaded = false;
            var errorMessage = $"Ошибка передачи данных процесса \"{"Предзаказ от клиента"}\"";
            MainModel.LastException = null;
            string processID = string.Empty;
            MainModel.TryConnectServer(true, (sndr11, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        // spec is null when the join yields no rows.
                        CallemexSpecPORD[] spec = this.GetPORDSpec();
                        var input = new CallemexResultPORD(job.LocID, job.GUID, job.OrderTime, job.StartTime, job.EndTime, job.User, job.IsOrderForwarding, job.IsRemain, spec);
                        ModalWorker.Run<CallemexResultPORD, object[]>("Передача данных и создание процесса", input,
                            (sndr, ev) => {
                                var ret = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessPORD", 
                                    new Type[] { typeof(string) }, 
                                    new object[] { input });
                                ev.Result = ret;
                                // Success means a non-null first result element: its text becomes
                                // the process number and SendProcDB stamps and returns the send
                                // time.
                                if (ret != null && ret.Length > 0 && ret[0] != null)
                                {
                                    processID = ret[0].ToString();
                                    job.SendTime = SendProcDB();
                                }
                            }, (sndr, ev) => {
                                try
                                {
                                    if (!MainModel.IsDataReaded) MainModel.LastException = new Exception(errorMessage);
                                }
                                catch (Exception exc)
                                {
                                    MainModel.LastException = exc;
                                }
                                finally
                                {
                                    if (!string.IsNullOrEmpty(processID))
                                    {
                                        MessageBox.Show($"Создан процесс предзаказа от клиента № {processID}", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // Local job data is deleted only when the caller asked for
                                        // it and a process number came back.
                                        if (withDel)
                                        {
                                            DeleteProcDB();
                                        }
                                    }
                                    // Called after every connected attempt, success or not, with
                                    // the worker's event args.
                                    createProcCompletedHandler(this, ev);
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
                    createProcCompletedHandler(this, null);
                }
            });
        }

        public CallemexSpecPORD[] GetPORDSpec()
        {
            // Returns null, not an empty array, when there are no rows; otherwise it returns one
            // element per row in article order.
            CallemexSpecPORD[] spec = null;
            var specRows = GetSpec();
            if (specRows != null && specRows.Count > 0)
            {
                spec = new CallemexSpecPORD[specRows.Count];
                for (int i = 0; i < specRows.Count; i++)
                {
                    PORDSpecRow pORDSpecRow = specRows[i];
                    spec[i] = new CallemexSpecPORD(pORDSpecRow.Article, pORDSpecRow.Quantity, pORDSpecRow.RemainStart, pORDSpecRow.Price, pORDSpecRow.ShowLevel, pORDSpecRow.MaxLevel, pORDSpecRow.MinLevel, pORDSpecRow.SaleRate);
                }
            }
            return spec;
        }

        public List<PORDSpecRow> GetSpec()
        {
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                // Inner join on Article: an article missing from any of STCard, STSpecPORD or
                // STArticlesPORD is left out of the spec.
                string sql = @"select C.Article, C.ShortName, C.Price, C.RemainStart, C.IsMarketingPrice, C.IsWeight, C.MarketingData, C.Country, C.Measurement, S.Quantity as Quantity, A.ShowLevel, A.MaxLevel, A.MinLevel, A.SaleRate, A.PackSize, A.MinQuantity " + "from STCard C, STSpecPORD S, STArticlesPORD A " + " where C.Article = S.Article AND C.Article = A.Article ORDER BY C.Article";
                return conn.Query<PORDSpecRow>(sql);
            }
        }

        public DateTime SendProcDB()
        {
            var time = DateTime.Now;
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                // Like the other stamps, this updates every STJobPORD row.
                conn.Execute(SqlText.Format("UPDATE STJobPORD SET SendTime = {0:T};", time));
            }
            return time;
        }

        public bool IsDemoMode()
        {
            // Checks the stored licence key against the device MAC value using CheckLicense below.
            var key = UserSettings.GetLicKey();
            return (CheckLicense(MainActivity.Mac, key).IsDemo);
        }

        public static Callemex_Lic CheckLicense(string value, string lic)
        {
            // Default version. A key without a leading '#' keeps it, so the first result flag
            // stays false even when the signature verifies.
            string lics = "2.3";

            bool isDemo = false;
            bool isDated = false;
            DateTime? expireDate = null;
            DateTime dt = DateTime.MinValue;
            string allLic = lic;
            string factoryCode = string.Empty;
            int countMacCode = 0;
            List<string> factoryCodes = new List<string>();

            // Verification uses an RSA PKCS#1 signature over an MD5 hash, checked with the
            // embedded public key.
            var rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
            string publicKey = "<RSAKeyValue><Modulus>llkJH1S14QwNqOpNVL/9/kX3ymr4SI2ErULDl+kFc2EL8GQmBD6KfgqBdv6TrGLNtEBZeaFU5bByjBtyRS5t9inDChIdacJFoXkboUgogAlGfTve/IU9WEauRQ9tBfr8q+bM/xDsOBHfAO3QCc4wRtNiuRmbtmItMSE9ine6TQ0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            rsa.FromXmlString(publicKey);

            var formatter = new System.Security.Cryptography.RSAPKCS1SignatureDeformatter(rsa);
            formatter.SetHashAlgorithm("MD5");

            if (string.IsNullOrEmpty(lic)) isDemo = true;

            byte[] bio;
            System.Security.Cryptography.MD5CryptoServiceProvider md5;
            byte[] rgbSignature;
            bool isTestSign;

            //2.4
            if (!string.IsNullOrEmpty(lic) && lic[0] == '#')
            {
                // Example: "#D#F#2#WWWWXXXX#4#S" splits into 7 parts: "", D, F, "2", "WWWWXXXX",
                // "4", S. That gives the expiry from D, factory code F, a count of 2, codes WWWW
                // and XXXX and version 2.4, and allLic is cut from S onward.
                var lics_parts = lic.Split('#');
                if (lics_parts.Length > 2 && !string.IsNullOrEmpty(lics_parts[1]))
                {
                    // ParseExact throws FormatException if this part is not an 8-digit yyyyMMdd
                    // date.
                    expireDate = DateTime.ParseExact(lics_parts[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    isDated = true;
                }
                if (lics_parts.Length > 3 && !string.IsNullOrEmpty(lics_parts[2]))
                {
                    factoryCode = lics_parts[2];
                }
                if (lics_parts.Length > 4 && !string.IsNullOrEmpty(lics_parts[3]))
                {
                    var s = 0;
                    var r = int.TryParse(lics_parts[3], out s);
                    if (r)
                    {
                        countMacCode = s;
                    }
                }
                // The code string is read only when its length is exactly 4 times the count; it is
                // then cut into 4-character codes.
                if (lics_parts.Length > 5 && countMacCode > 0 && lics_parts[4].Length == (4 * countMacCode))
                {
                    for (int i = 0; i < countMacCode; i++)
                    {
                        factoryCodes.Add(lics_parts[4].Substring(i * 4, 4));
                    }
                }
                if (lics_parts.Length > 6 && lics_parts[5] == "4")
                {
                    lics = "2.4";
                }

                // Keeps the text from the part at index 6 (or the last part, if fewer) onward as
                // the base64 signature. The search uses the first occurrence of that text in the
                // key.
                allLic = allLic.Substring(allLic.IndexOf(lics_parts[Math.Min(6, lics_parts.Length - 1)]));
            }
            if (expireDate.HasValue)
            {
                dt = Convert.ToDateTime(expireDate);
                // The signed string is the input value, then the expiry date, factory code, code
                // count, each code in order, and "4" for version 2.4. The same fields parsed from
                // the key must rebuild it exactly.
                value += dt.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            }
            if (!string.IsNullOrEmpty(factoryCode))
            {
                value += factoryCode;
                value += countMacCode;
                if (countMacCode > 0 && factoryCodes != null && factoryCodes.Count > 0)
                {
                    foreach (string fcode in factoryCodes)
                    {
                        value += fcode;
                    }
                }
            }
            if (lics == "2.4")
            {
                value += "4";
            }

            // The string is hashed as UTF-16 bytes, so each character adds 2 bytes.
            bio = System.Text.Encoding.Unicode.GetBytes(value);
            md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            rgbSignature = md5.ComputeHash(bio, 0, bio.Length);

            isTestSign = false;
            if (!string.IsNullOrEmpty(allLic))
            {
                isTestSign = formatter.VerifySignature(rgbSignature, Convert.FromBase64String(allLic));
                // If the full hash fails and the bytes number 24 (12 characters), it retries with
                // the hash of only the first 22 bytes.
                if (!isTestSign && bio.Length == 24)
                {
                    rgbSignature = md5.ComputeHash(bio, 0, 22);
                    isTestSign = formatter.VerifySignature(rgbSignature, Convert.FromBase64String(allLic));
                }

            }
            // Any failed or skipped verification, including an empty key, forces demo mode.
            if (!isTestSign) isDemo = true;
            // The first flag is true only when all of these hold: not demo, the signature
            // verified, the key is non-empty and the version is 2.4.
            return new Callemex_Lic(!isDemo &
                    isTestSign &
                    !string.IsNullOrEmpty(lic) &
                    (lics == "2.4"),
                    isDemo, dt, isDated, factoryCode, factoryCodes, lics);
        }

        public void DeleteProcDB()
        {
            // Clears the spec and article tables through DeleteLog, then the job rows, on one
            // connection. CreateProcessSRV calls this after a successful send when withDel is set.
            using (var conn = new SQLiteConn(DB.DBPath)) {
                DeleteLog(conn);
                conn.Execute("DELETE FROM STJobPORD");
            }
        }

        public void DeleteOldPORDData(string dbPath)
        {
            UserSettings.ResetLastDownLoad();
            using (var conn = new SQLiteConn(dbPath)) {
                conn.Execute("DELETE FROM STJobPORD;");
                conn.Execute("DELETE FROM STSpecPORD;");
                MainModel.DeleteBaseBD(conn);
            }
        }
    }
}
