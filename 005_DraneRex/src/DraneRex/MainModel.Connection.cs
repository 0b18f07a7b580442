using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using Android.OS;
using DraneRex.Core;
using DraneRex.DataBase;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Scanner;
using DraneRex.Server;
using Newtonsoft.Json;

namespace DraneRex
{
    public partial class MainModel
    {
        /// <summary>
        /// File names of app updates start with this part and a separator ("DraneRex_2_5_1_7.apk").
        /// </summary>
        static string fileNameHeaderPart = "DraneRex";

        /// <summary>
        /// The user's rights by CallemexRights; the server grants them at login, so until then there are none.
        /// </summary>
        private readonly bool[] _rights = new bool[(int)CallemexRights.Count];

        private int sendedDocs;

        public RegisterUserData UserData { get; set; }

        public DBase DB { get; }

        public Callemex_Lic Lic { get; set; }

        public bool IsDataReaded { get; set; }

        public Exception LastException { get; set; }

        public MainModel()
        {
            DB = new DBase();
            Lic = License.GetLicData();
            // On the first start there is no saved data, so the empty record leaves IsServerChosen
            // false until a server is picked.
            UserData = UserSettings.GetLastData() ?? new RegisterUserData();
        }

        /// <summary>
        /// A server, a database and a store location are chosen (SelectServerDlg).
        /// </summary>
        public bool IsServerChosen => !string.IsNullOrEmpty(UserData.Host) && !string.IsNullOrEmpty(UserData.Database);

        /// <summary>
        /// Reads the flag that the last Login set for the right; every flag is false before a
        /// login.
        /// </summary>
        public bool IsRight(CallemexRights right, string code)
        {
            return _rights[(int)right];
        }

        /// <summary>
        /// True when the back office the user logged in to has at least the given version.
        /// </summary>
        public bool IsValidSupermagVersion(string ver, int logIndex = 0)
        {
            return ServiceFunc.IsValidVersion(ver, 0, UserData.SmVersion, UserData.ServPack);
        }

        /// <summary>
        /// The driver of the terminal's own scanner, or null when the terminal has none.
        /// </summary>
        public IScanner GetScanner(EventHandler<string> handler)
        {
            return ScannerDrivers.Create(Build.Manufacturer, handler);
        }

        public bool IsScanner()
        {
            return ScannerDrivers.Create(Build.Manufacturer, null) != null;
        }

        /// <summary>
        /// Checks the link to the chosen server (with the saved WiFi and ping checks when isTestNet) and reports it to onConnected.
        /// </summary>
        public void TryConnectServer(bool isShowError, bool isTestNet, EventHandler<bool> onConnected)
        {
            bool isTestWIFI = false, isPing = false;
            if (isTestNet)
            {
                UserSettings.GetTestNetValues(out isTestWIFI, out isPing);
            }
            // isTestWIFI goes to SelectServerConnect as the worker argument. Item2 of the result
            // being true means the WiFi check failed.
            ModalWorker.Run<bool, Tuple<List<LoginLocationRecord>, bool>>("Подключение к серверу приложений", isTestWIFI,
                (sndr, ev) => ev.Result = TerminalNetConnector.SelectServerConnect(ev.Argument, isPing),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        LastException = ev.Error;
                        // LastException is kept even when no message is shown, so the caller can
                        // still inspect the failure.
                        if (isShowError)
                            ShowSrvError(ev.Error, () => onConnected(this, false));
                        else
                            onConnected(this, false);
                    }
                    else if (ev.Cancelled || ev.Result == null)
                        onConnected(this, false);
                    else if (ev.Result.Item2)
                        MessageBox.Show("Отсутствует WiFi соединение. Продолжить работу с использованием мобильного интернета?", "Внимание!",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            (s, r) => { if (r == DialogResult.Yes) TryConnectServer(isShowError, false, onConnected); else onConnected(this, false); });
                    else
                        onConnected(this, true);
                });
        }

        public void TryConnectServer(bool isShowError, EventHandler<bool> onConnected)
        {
            TryConnectServer(isShowError, true, onConnected);
        }

        /// <summary>
        /// Registration of the terminal: log-in (rights, back-office version), the user saved, the device key sent, the licence read.
        /// </summary>
        public void Login(string login, string password, EventHandler<bool> onLogin)
        {
            ModalWorker.RunProgress<object, object[]>("Вход на сервер приложений", null, (sndr, ev) =>
            {
                // MaxValue 5 covers connect, login and save here. The key and licence steps below
                // get the same progress object.
                var progress = new ModalWorkerProgress("Подключение к серверу приложений") { MaxValue = 5 };
                ev.ReportProgress(progress);
                // Connects without the WiFi and ping checks that TryConnectServer may make.
                TerminalNetConnector.SelectServerConnect(false, false);
                progress.CurValue = 1;
                progress.Operation = "Вход пользователя";
                ev.ReportProgress(progress);
                // The result follows the listed types: [0] rights, [1] back-office version, [2]
                // service pack, [3] marking-service URL. Keep the two in step.
                object[] res = TerminalNetConnector.ExecuteBO("TerminalBO", "Login",
                    new[] { typeof(CallemexRights[]), typeof(string), typeof(int), typeof(string) },
                    UserData.Database, UserData.LocationId, login, password);
                // Clears the flags first so that rights of an earlier login do not outlive it. A
                // null rights array leaves the user with none.
                Array.Clear(_rights, 0, _rights.Length);
                foreach (CallemexRights right in (CallemexRights[])res[0] ?? new CallemexRights[0])
                    _rights[(int)right] = true;
                progress.CurValue = 2;
                progress.Operation = "Сохранение пользователя";
                ev.ReportProgress(progress);
                UserData.Login = login;
                UserData.SmVersion = (string)res[1];
                UserData.ServPack = Convert.ToInt32(res[2]);
                UserData.MarkURL = (string)res[3];
                // Saved here so the constructor's GetLastData restores the login, version and mark
                // URL on the next start.
                UserSettings.SetLastData(UserData);
                var users = new List<string>(UserSettings.GetUsers());
                // Each login is kept only once in the saved list.
                if (!users.Contains(login))
                {
                    users.Add(login);
                    UserSettings.SetUsers(users.ToArray());
                }
                progress.CurValue = 3;
                ev.ReportProgress(progress);
                SendKeyFileSRV(ev, progress);
                LoadLicFileSRV(ev, progress);
                ev.Result = res;
            },
            (sndr, ev) =>
            {
                if (ev.Error != null)
                    ShowSrvError(ev, (s, r) => onLogin(this, false));
                else
                    onLogin(this, !ev.Cancelled && ev.Result != null);
            });
        }

        /// <summary>
        /// Shows the error of a server job, then hands on to the caller with no data.
        /// </summary>
        public void ShowSrvError(RunWorkerCompletedEventArgs<object[]> ev, EventHandler<object[]> handler)
        {
            ShowSrvError(ev.Error, () => handler?.Invoke(this, null));
        }

        private void ShowSrvError(Exception error, Action onClose)
        {
            LastException = error;
            ErrorHandler.Report(error, (s, r) => onClose());
        }

        /// <summary>
        /// Asks the marking service (UserData.MarkURL) about a mark: POST {"codes":[mark]}, json = its reply.
        /// </summary>
        public bool GetDataMarkCRPT(string mark, out string json)
        {
            // The call blocks the caller until the reply or the 15-second timeout. A timeout ends
            // as an exception from HttpClient, not as a false return.
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
            using (var content = new StringContent(JsonConvert.SerializeObject(new { codes = new[] { mark } }), Encoding.UTF8, "application/json"))
            using (HttpResponseMessage reply = client.PostAsync(UserData.MarkURL, content).GetAwaiter().GetResult())
            {
                // json holds the reply body even for a failing status, so the caller can read the
                // service's error text.
                json = reply.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                return reply.IsSuccessStatusCode;
            }
        }

        /// <summary>
        /// The comment that ties attached documents to one process.
        /// </summary>
        public string GetInsDocComment(string shortProcName, string guid)
        {
            // For example, "Inv" and "7f3a" give "Inv_7f3a".
            return shortProcName + "_" + guid;
        }

        private void SendFileSRV(TaskWorkEventArgs<List<ListItem>, object[], ModalWorkerProgress> ev, ModalWorkerProgress progress,
            string shortProcName, string procId, string filePath)
        {
            // The whole file is read into memory and sent in one call.
            object[] res = TerminalNetConnector.ExecuteBO("TerminalBO", "SendFile", new[] { typeof(bool) },
                shortProcName, procId, Path.GetFileName(filePath), File.ReadAllBytes(filePath));
            // res[0] false means the server refused the file, and that fails the whole job.
            if (!Convert.ToBoolean(res[0]))
                throw new BaseException(string.Format("Сервер не принял файл \"{0}\"", Path.GetFileName(filePath)));
            progress.CurValue = 1;
            ev.ReportProgress(progress);
        }

        public void SaveLayoutsBD(CallemexLayout[] layouts)
        {
            SaveLayouts(layouts.Select(l => new CallemexLayoutRemain { Article = l.Article, Description = l.Description }), false);
        }

        public void SaveLayoutRemainsBD(CallemexLayoutRemain[] layouts)
        {
            SaveLayouts(layouts, true);
        }

        private void SaveLayouts(IEnumerable<CallemexLayoutRemain> layouts, bool withRemains)
        {
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                // All rows go in one transaction, which is committed only after the last one.
                conn.BeginTransaction();
                foreach (CallemexLayoutRemain l in layouts)
                {
                    // With remains, a row that clashes on a unique key of STLayouts is replaced.
                    // Without them, an existing row is left as it is, so known remains survive a
                    // layouts-only load.
                    conn.Execute(withRemains
                        ? "INSERT OR REPLACE INTO STLayouts (Article, Description, ShowLevel, Remain) VALUES (?, ?, ?, ?)"
                        : "INSERT OR IGNORE INTO STLayouts (Article, Description) VALUES (?, ?)", l.Article, l.Description, l.ShowLevel, l.Remain);
                }
                conn.Commit();
            }
        }

        public List<Callemex_Layout> GetLayouts(string article)
        {
            using (var conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_Layout>("SELECT Description, ShowLevel, Remain FROM STLayouts WHERE Article = ? ORDER BY Description", article);
        }

        public void ToSysInfo(string name, string value)
        {
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                // Delete and insert keep one row per ParamName. The two statements do not share a
                // transaction.
                conn.Execute("DELETE FROM STSysInfo WHERE ParamName = ?", name);
                conn.Execute("INSERT INTO STSysInfo (ParamName, ParamValue) VALUES (?, ?)", name, value);
            }
        }

        /// <summary>
        /// Выкладка товара из локальной БД: места через перевод строки; остаток и уровень зала - по первому месту
        /// </summary>
        public string GetLayout(string article, out decimal remain, out decimal showLevel)
        {
            List<Callemex_Layout> layouts = GetLayouts(article);
            // The first place in Description order gives remain and showLevel, and no places give
            // zeros and an empty string. Places "A1" and "B2" give "A1" + NewLine + "B2" and the
            // remain of A1.
            remain = layouts.Count > 0 ? layouts[0].Remain : decimal.Zero;
            showLevel = layouts.Count > 0 ? layouts[0].ShowLevel : decimal.Zero;
            return string.Join(Environment.NewLine, layouts.Select(l => l.Description));
        }

        /// <summary>
        /// Причины несоответствия, загруженные с заданием приёма
        /// </summary>
        public ListItem[] GetMismReasonsLi()
        {
            using (var conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_MismReason>("SELECT Id, Reason FROM STMismReason ORDER BY Reason")
                    .Select(r => new ListItem(r, r.Reason)).ToArray();
        }
    }
}
