using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using DraneRex.DataBase;
using DraneRex.Objects;

namespace DraneRex.Core
{
    /// <summary>
    /// Настройки пользователя: файл settings.json в хранилище терминала (рядом с БД).
    /// Каждое чтение берёт значение из файла, каждая запись сразу его сохраняет.
    /// </summary>
    public static class UserSettings
    {
        /// <summary>
        /// Makes each load-change-save step whole within the process. A setter for several keys
        /// writes the file once per key, and the keys are not stored together as one step.
        /// </summary>
        private static readonly object _lock = new object();
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private static string FilePath => Path.Combine(BaseDBase.GetPersonalFolder(), "settings.json");

        private static Dictionary<string, string> Load()
        {
            var path = FilePath;
            // A missing file or a file holding JSON null gives empty settings.
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        private static string Get(string key, string def = "")
        {
            lock (_lock)
                return Load().TryGetValue(key, out var v) && v != null ? v : def;
        }

        private static void Set(string key, object value)
        {
            lock (_lock)
            {
                var values = Load();
                // Enums are stored as int, so GetInt reads them back. A DateTime uses round-trip
                // "o" to match the RoundtripKind parse. Everything else is invariant, so 1.5m is
                // "1.5" in any culture. Null becomes "", which reads back as missing.
                values[key] = value is DateTime dt ? dt.ToString("o", Inv)
                    : value is Enum ? Convert.ToInt32(value).ToString(Inv) : Convert.ToString(value, Inv);
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        private static bool GetBool(string key, bool def = false) => bool.TryParse(Get(key), out var b) ? b : def;
        private static int GetInt(string key, int def = 0) => int.TryParse(Get(key), NumberStyles.Integer, Inv, out var i) ? i : def;
        /// <summary>
        /// NumberStyles.Number also accepts a sign and thousands separators; "" gives null.
        /// </summary>
        private static decimal? GetDecimal(string key) => decimal.TryParse(Get(key), NumberStyles.Number, Inv, out var d) ? d : (decimal?)null;
        /// <summary>
        /// All when nothing was saved; a stored int is cast to the enum unchecked.
        /// </summary>
        private static SmJobBase GetJobBase(string key) => (SmJobBase)GetInt(key, (int)SmJobBase.All);
        /// <summary>
        /// Items are joined with '\n' when saved; empty items are dropped, and an item containing
        /// '\n' comes back split.
        /// </summary>
        private static string[] GetList(string key) => Get(key).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        public static string GetVersion() => Get("Version");
        public static void SetVersion(string version) => Set("Version", version);

        public static int GetFileWorkType() => GetInt("FileWorkType");
        public static void SetFileWorkType(int type) => Set("FileWorkType", type);
        public static bool GetIsFileWork() => GetBool("IsFileWork");
        public static void SetIsFileWork(bool isFileWork) => Set("IsFileWork", isFileWork);

        public static string GetFindDocMode() => Get("FindDocMode");
        public static void SetFindDocMode(string mode) => Set("FindDocMode", mode);

        public static string[] GetIpAdresess(out string cur)
        {
            cur = Get("CurIpAdress");
            return GetList("IpAdresses");
        }

        public static void SetIpAdresses(string[] variants, string cur)
        {
            // A null list is stored as empty.
            Set("IpAdresses", string.Join("\n", variants ?? new string[0]));
            Set("CurIpAdress", cur);
        }

        public static void SetLastData(RegisterUserData data) => Set("LastData", JsonConvert.SerializeObject(data));
        public static RegisterUserData GetLastData() => JsonConvert.DeserializeObject<RegisterUserData>(Get("LastData"));

        public static void GetTestNetValues(out bool isTestWIFI, out bool isPing)
        {
            // Both checks are on when nothing was saved.
            isTestWIFI = GetBool("TestWIFI", true);
            isPing = GetBool("Ping", true);
        }

        public static void SetTestNetValues(bool isTestWIFI, bool isPing)
        {
            Set("TestWIFI", isTestWIFI);
            Set("Ping", isPing);
        }

        public static void GetUTM(out string ip, out string port)
        {
            ip = Get("UTMIp");
            // Port 8080 when nothing was saved.
            port = Get("UTMPort", "8080");
        }

        public static void SetUTM(string ip, string port)
        {
            Set("UTMIp", ip);
            Set("UTMPort", port);
        }

        /// <summary>
        /// Префикс, сохранённый в настройках
        /// </summary>
        public static string RefreshPrefix() => Get("Prefix");
        public static void SetPrefix(string prefix) => Set("Prefix", prefix);

        /// <summary>
        /// One key per process type, e.g. type 3 uses "SpecSort3".
        /// </summary>
        public static string GetSpecSort(int processType) => Get("SpecSort" + processType);
        public static void SetSpecSort(string sort, int processType) => Set("SpecSort" + processType, sort);

        public static string[] GetUsers() => GetList("Users");
        public static void SetUsers(string[] users) => Set("Users", string.Join("\n", users ?? new string[0]));

        /// <summary>
        /// Read from the license file, not from settings.json; trimmed; empty when the file is
        /// missing.
        /// </summary>
        public static string GetLicKey() => File.Exists(License.LicenseIDFile) ? File.ReadAllText(License.LicenseIDFile).Trim() : string.Empty;

        /// <summary>
        /// Key per process name, e.g. "DeltaDaysDISC"; read by GetDeltaDays.
        /// </summary>
        public static void SetDeltaDays(string procName, int days) => Set("DeltaDays" + procName, days);

        /// <summary>
        /// Последняя загрузка данных: основа задания, время и планограмма
        /// </summary>
        public static void GetLastDownLoad(out SmJobBase jobBase, out DateTime time, out string pgID)
        {
            jobBase = (SmJobBase)GetInt("LastDownLoadBase", (int)SmJobBase.Invalid);
            // MinValue when nothing was saved or the text does not parse.
            time = DateTime.TryParse(Get("LastDownLoadTime"), Inv, DateTimeStyles.RoundtripKind, out var t) ? t : DateTime.MinValue;
            pgID = Get("LastDownLoadPG");
        }

        public static void SetLastDownLoad(SmJobBase jobBase, DateTime time, string pgID)
        {
            Set("LastDownLoadBase", jobBase);
            Set("LastDownLoadTime", time);
            Set("LastDownLoadPG", pgID);
        }

        /// <summary>
        /// Writes exactly the read defaults, so a reset looks the same as never having loaded.
        /// </summary>
        public static void ResetLastDownLoad() => SetLastDownLoad(SmJobBase.Invalid, DateTime.MinValue, string.Empty);

        /// <summary>
        /// Keys in nested classes carry the class name as prefix, e.g. "PCTR.LoadBase"; renaming a
        /// class or key loses saved values.
        /// </summary>
        public static class PCTR
        {
            public static SmJobBase GetLoadSettings(out bool isLoadImage, out bool isControlRemain)
            {
                isLoadImage = GetBool("PCTR.LoadImage");
                isControlRemain = GetBool("PCTR.ControlRemain");
                return GetJobBase("PCTR.LoadBase");
            }

            public static bool GetIsPrintOnLabelPrinter() => GetBool("PCTR.PrintOnLabelPrinter");
            public static string GetDefaultLabelPrinter() => Get("PCTR.LabelPrinter");
            public static string GetDefaultNetPrinter() => Get("PCTR.NetPrinter");
            public static void SetDefaultNetPrinter(string printer) => Set("PCTR.NetPrinter", printer);

            public static void SetLoadSettings(SmJobBase loadBase, bool isLoadImage, bool isControlRemain)
            {
                Set("PCTR.LoadBase", loadBase);
                Set("PCTR.LoadImage", isLoadImage);
                Set("PCTR.ControlRemain", isControlRemain);
            }
        }

        public static class VELRELIA
        {
            public static void GetLoadSettings(out int loadType, out bool needMinMax, out bool needArticles, out bool needCharacts)
            {
                loadType = GetInt("VELRELIA.LoadType");
                needMinMax = GetBool("VELRELIA.MinMax");
                needArticles = GetBool("VELRELIA.Articles");
                needCharacts = GetBool("VELRELIA.Characts");
            }

            /// <summary>
            /// Выбранный фильтр товаров и границы остатка (null - граница не задана)
            /// </summary>
            public static int GetGoodsFilter(out decimal? from, out decimal? to)
            {
                from = GetDecimal("VELRELIA.FilterFrom");
                to = GetDecimal("VELRELIA.FilterTo");
                return GetInt("VELRELIA.Filter");
            }

            public static void SetGoodsFilter(int filter, decimal? from, decimal? to)
            {
                Set("VELRELIA.Filter", filter);
                Set("VELRELIA.FilterFrom", from);
                Set("VELRELIA.FilterTo", to);
            }
        }

        public static class ORDZ
        {
            public static SmJobBase GetLoadSettings() => GetJobBase("ORDZ.LoadBase");
            public static void SetLoadSettings(SmJobBase loadBase) => Set("ORDZ.LoadBase", loadBase);
        }

        public static class ORCV_IWFR
        {
            public static void SetMismReason(int reasonId) => Set("ORCV_IWFR.MismReason", reasonId);
            /// <summary>
            /// -1 when nothing was saved.
            /// </summary>
            public static int GetMismReason() => GetInt("ORCV_IWFR.MismReason", -1);
        }

        public static class MARK
        {
            public static SmJobBase GetLoadSettings(out bool isNotNullRemain)
            {
                isNotNullRemain = GetBool("MARK.NotNullRemain");
                return GetJobBase("MARK.LoadBase");
            }

            public static void SetLoadSettings(SmJobBase loadBase, bool isNotNullRemain)
            {
                Set("MARK.LoadBase", loadBase);
                Set("MARK.NotNullRemain", isNotNullRemain);
            }

            public static int GetDocType() => GetInt("MARK.DocType");
            public static void SetDocType(int docType) => Set("MARK.DocType", docType);
        }

        public static class HCTR
        {
            public static SmJobBase GetLoadSettings(out bool isLoadImage, out bool isByPG)
            {
                isLoadImage = GetBool("HCTR.LoadImage");
                isByPG = GetBool("HCTR.ByPG");
                return GetJobBase("HCTR.LoadBase");
            }

            public static void SetLoadSettings(SmJobBase loadBase, bool isLoadImage, bool isByPG)
            {
                Set("HCTR.LoadBase", loadBase);
                Set("HCTR.LoadImage", isLoadImage);
                Set("HCTR.ByPG", isByPG);
            }

            public static void GetLogFilterData(out bool isOrder, out bool isPriceControl)
            {
                // Both filters are on when nothing was saved.
                isOrder = GetBool("HCTR.FilterOrder", true);
                isPriceControl = GetBool("HCTR.FilterPriceControl", true);
            }

            public static void SetLogFilterData(bool isOrder, bool isPriceControl)
            {
                Set("HCTR.FilterOrder", isOrder);
                Set("HCTR.FilterPriceControl", isPriceControl);
            }
        }

        public static class DISC
        {
            public static SmJobBase GetLoadSettings(out bool isNotNullRemain)
            {
                isNotNullRemain = GetBool("DISC.NotNullRemain");
                return GetJobBase("DISC.LoadBase");
            }

            public static void SetLoadSettings(SmJobBase loadBase, bool isNotNullRemain)
            {
                Set("DISC.LoadBase", loadBase);
                Set("DISC.NotNullRemain", isNotNullRemain);
            }
        }

        public static class ALCC
        {
            public static void SetLoadSettings(SmJobBase loadBase, bool isInputSN, bool isGetArticle)
            {
                Set("ALCC.LoadBase", loadBase);
                Set("ALCC.InputSN", isInputSN);
                Set("ALCC.GetArticle", isGetArticle);
            }

            public static void GetTTNSettings(out bool isByTTN, out bool isByOR)
            {
                isByTTN = GetBool("ALCC.ByTTN");
                isByOR = GetBool("ALCC.ByOR");
            }

            public static void SetTTNSettings(bool isByTTN, bool isByOR)
            {
                Set("ALCC.ByTTN", isByTTN);
                Set("ALCC.ByOR", isByOR);
            }
        }

        /// <summary>
        /// 30 days when nothing was saved for this process.
        /// </summary>
        public static int GetDeltaDays(string procName) => GetInt("DeltaDays" + procName, 30);
    }
}
