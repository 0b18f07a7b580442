using System;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Итог произвольного подсчёта для сервера: место хранения, GUID задания, время, пользователь и журнал
    /// </summary>
    [Serializable]
    public class CallemexResultWIWO
    {
        public CallemexResultWIWO(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, CallemexLogWIWO[] log)
        {
            LocID = locID;
            Guid = guid;
            StartTime = startTime;
            EndTime = endTime;
            UserLogin = userLogin;
            Log = log;
        }

        public int LocID { get; }
        public string Guid { get; }
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
        public string UserLogin { get; }
        public CallemexLogWIWO[] Log { get; }
    }
}
