using System;
using System.Globalization;

namespace DraneRex.Core
{
    /// <summary>
    /// Текст SQL по формату string.Format с видами подстановки: {n:S} строка в кавычках,
    /// {n:U} значение без кавычек (bool как 1/0), {n:N} число, {n:D} дата, {n:T} дата и время.
    /// null подставляется как NULL. Даты пишутся в формате, который читает SQLiteConn.
    /// </summary>
    public static class SqlText
    {
        private const string DATE_FORMAT = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffffff";

        public static string Format(string format, params object[] args)
        {
            return string.Format(Formatter.Instance, format, args);
        }

        private sealed class Formatter : IFormatProvider, ICustomFormatter
        {
            public static readonly Formatter Instance = new Formatter();

            public object GetFormat(Type formatType)
            {
                return formatType == typeof(ICustomFormatter) ? this : null;
            }

            public string Format(string kind, object arg, IFormatProvider formatProvider)
            {
                if (arg == null)
                    return "NULL";
                var inv = CultureInfo.InvariantCulture;
                switch (kind)
                {
                    case "S":
                        return Safe.ToSqlString(Convert.ToString(arg, inv));
                    case "D":
                        return "'" + Convert.ToDateTime(arg).Date.ToString(DATE_FORMAT, inv) + "'";
                    case "T":
                        return "'" + Convert.ToDateTime(arg).ToString(DATE_FORMAT, inv) + "'";
                    case "N":
                        return Convert.ToDecimal(arg, inv).ToString(inv);
                    default:
                        if (arg is bool b)
                            return b ? "1" : "0";
                        if (arg is Enum)
                            return Convert.ToInt64(arg).ToString(inv);
                        return arg is IFormattable f ? f.ToString(null, inv) : arg.ToString();
                }
            }
        }
    }
}
