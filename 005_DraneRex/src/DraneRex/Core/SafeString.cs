namespace DraneRex.Core
{
    /// <summary>
    /// Строки без null
    /// </summary>
    public static class SafeString
    {
        public static string AvoidNull(this string value)
        {
            return value ?? string.Empty;
        }

        /// <summary>
        /// Значение для подстановки в SqlText.Format как {n:S}: без null, кавычки ставит SqlText.
        /// </summary>
        public static string ToDotNetSqlStr(string value)
        {
            return AvoidNull(value);
        }
    }
}
