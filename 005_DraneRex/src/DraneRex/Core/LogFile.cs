using System.IO;

namespace DraneRex.Core
{
    /// <summary>
    /// Файлы журналов приложения
    /// </summary>
    public static class LogFile
    {
        /// <summary>
        /// Appends ".log" to name inside dir, e.g. (dir, "DISC") gives dir/DISC.log.
        /// </summary>
        public static string FormatLogFileName(string dir, string name)
        {
            return Path.Combine(dir, name + ".log");
        }
    }
}
