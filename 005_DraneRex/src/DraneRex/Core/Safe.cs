namespace DraneRex.Core
{
    /// <summary>
    /// Безопасная работа со строками для текста SQL
    /// </summary>
    public static class Safe
    {
        public static string AvoidNull(string value)
        {
            return SafeString.AvoidNull(value);
        }

        /// <summary>
        /// Строковый литерал SQL в кавычках ('' внутри); null даёт NULL.
        /// </summary>
        public static string ToSqlString(string value)
        {
            return value == null ? "NULL" : "'" + value.Replace("'", "''") + "'";
        }
    }
}
