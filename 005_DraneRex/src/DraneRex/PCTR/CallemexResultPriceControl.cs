using System;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Результат контроля цен
    /// </summary>
    [Serializable()]
    public class CallemexResultPriceControl
    {
        /// <summary>
        /// Fields are set only here. The log array is kept as passed, so later changes to it by the
        /// caller show in Log.
        /// </summary>
        public CallemexResultPriceControl(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, CallemexLogPriceControl[] log)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            _log = log;
        }

        private int _locID = default(int);
        private string _guid = null;
        private DateTime _startTime = default(DateTime);
        private DateTime _endTime = default(DateTime);
        private string _userLogin = null;
        private CallemexLogPriceControl[] _log = null;

        public int LocID { get { return _locID; } }
        public string Guid { get { return _guid; } }
        public DateTime StartTime { get { return _startTime; } }
        public DateTime EndTime { get { return _endTime; } }
        public string UserLogin { get { return _userLogin; } }
        public CallemexLogPriceControl[] Log { get { return _log; } }
    }
}
