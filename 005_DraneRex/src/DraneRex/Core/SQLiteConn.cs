using SQLite;

namespace DraneRex.Core
{
    /// <summary>
    /// Соединение с локальной БД. Даты хранятся текстом (SqlText.DATE_FORMAT), а не тиками.
    /// </summary>
    public class SQLiteConn : SQLiteConnection
    {
        public SQLiteConn(string databasePath) : base(databasePath, false)
        {
        }
    }
}
