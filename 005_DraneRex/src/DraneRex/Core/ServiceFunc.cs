using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Media;
using Xamarin.Forms;

namespace DraneRex.Core
{
    /// <summary>
    /// Служебные функции: версии, разбор и вывод чисел и дат, состояния документов
    /// </summary>
    public static class ServiceFunc
    {
        /// <summary>
        /// Версия сборки "major.minor.build"; versionInt - номер ревизии.
        /// </summary>
        public static string GetVersion(AssemblyName assemblyName, out int versionInt)
        {
            var v = assemblyName.Version ?? new Version(0, 0, 0, 0);
            versionInt = Math.Max(v.Revision, 0);
            return $"{v.Major}.{v.Minor}.{Math.Max(v.Build, 0)}";
        }

        /// <summary>
        /// Версия ver с пакетом sp не ниже minVer с пакетом minSp ("1.32.1" &lt; "1.32.10").
        /// </summary>
        public static bool IsValidVersion(string minVer, int minSp, string ver, int sp)
        {
            if (string.IsNullOrWhiteSpace(ver))
                return false;
            int[] a = minVer.Split('.').Select(ParseVersionPart).ToArray();
            int[] b = ver.Split('.').Select(ParseVersionPart).ToArray();
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? a[i] : 0, y = i < b.Length ? b[i] : 0;
                if (x != y)
                    return y > x;
            }
            return sp >= minSp;
        }

        private static int ParseVersionPart(string part)
        {
            return int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
        }

        public static bool TryParseDecimal(string value, out decimal result)
        {
            return TryParseDecimal(value, false, true, out result);
        }

        /// <summary>
        /// Число с разделителем '.' или ','; isPositive - без минуса, isFract - с дробной частью.
        /// </summary>
        public static bool TryParseDecimal(string value, bool isPositive, bool isFract, out decimal result)
        {
            var styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite
                | (isPositive ? NumberStyles.None : NumberStyles.AllowLeadingSign)
                | (isFract ? NumberStyles.AllowDecimalPoint : NumberStyles.None);
            return decimal.TryParse((value ?? string.Empty).Replace(',', '.'), styles, CultureInfo.InvariantCulture, out result);
        }

        public static bool TryParseInt(string value, out int result)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
        }

        public static string StrFromDecimal(decimal value, char decDevider)
        {
            return value.ToString("0.############", CultureInfo.InvariantCulture).Replace('.', decDevider);
        }

        public static string ToQuantityStr(this decimal value)
        {
            return value.ToString("0.###");
        }

        public static string ToPriceStr(decimal value)
        {
            return value.ToString("0.00");
        }

        public static string PrecToValue(int precision)
        {
            return (1m / (decimal)Math.Pow(10, precision)).ToString("0.############");
        }

        /// <summary>
        /// Количество имеет не больше precision знаков после запятой.
        /// </summary>
        public static bool CheckFract(int precision, decimal value)
        {
            return decimal.Round(value, precision) == value;
        }

        public static string DateToStr(DateTime value)
        {
            return value.ToString("dd.MM.yyyy");
        }

        public static string DateToStrShort(DateTime value)
        {
            return value.ToString("dd.MM.yy");
        }

        public static string DateTimeToStr(this DateTime value)
        {
            return value.ToString("dd.MM.yyyy HH:mm:ss");
        }

        public static string DateTimeToStrShort(DateTime value)
        {
            return value.ToString("dd.MM.yy HH:mm");
        }

        public static bool FindSubStrInStr(string value, string subStr, bool ignoreCase)
        {
            return value != null && subStr != null
                && value.IndexOf(subStr, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture) >= 0;
        }

        public static string FormatSubArticleString(string subArticle)
        {
            return string.IsNullOrEmpty(subArticle) ? string.Empty : $"({subArticle})";
        }

        /// <summary>
        /// Код маркировки без служебных символов (GS и прочих управляющих).
        /// </summary>
        public static string RemoveKIZSpecChars(string markCode)
        {
            return markCode == null ? null : new string(markCode.Where(c => !char.IsControl(c)).ToArray());
        }

        public static void PlayError()
        {
            PlayTone(Tone.SupError, 300);
        }

        public static void PlayButtonClick()
        {
            PlayTone(Tone.PropBeep, 100);
        }

        private static void PlayTone(Tone tone, int durationMs)
        {
            using (var generator = new ToneGenerator(Android.Media.Stream.Notification, 100))
                generator.StartTone(tone, durationMs);
        }

        public static void DeleteFileByPath(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        public static string GetStatusName(DocState state)
        {
            switch (state)
            {
                case DocState.Blocked: return "Заблокирован";
                case DocState.Draft: return "Оформляется";
                case DocState.Store: return "Отложен";
                case DocState.Accepted: return "Отработан";
                default: return "Неизвестно";
            }
        }

        public static ImageSource GetImageSource(DocState state)
        {
            switch (state)
            {
                case DocState.Blocked: return ImageSource.FromFile("Error1.png");
                case DocState.Draft: return ImageSource.FromFile("InfoOrange.png");
                case DocState.Store: return ImageSource.FromFile("QuestionOrange.png");
                case DocState.Accepted: return ImageSource.FromFile("Valid1.png");
                default: return ImageSource.FromFile("Help1.png");
            }
        }
    }
}
