/*
 * A serializable record of one processing run: location id, guid text, start and end times, user
 * login and the array of CallemexLogHCTR entries made during the run. The constructor is the only
 * place that sets these values, and every property has a getter only.
 */
using System;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Результат обработки
    /// </summary>
    [Serializable()]
    public class CallemexResultHCTR
    {
        #region Methods
        /// <summary>
        /// Конструктор
        /// </summary>
        public CallemexResultHCTR(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, CallemexLogHCTR[] log)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            // The array reference is stored as given, not copied. Changes the caller makes to its
            // elements later also show through Log.
            _log = log;
        }
        #endregion
        #region Fields
        private int _locID = default(int);
        private string _guid = null;
        private DateTime _startTime = default(DateTime);
        private DateTime _endTime = default(DateTime);
        private string _userLogin = null;
        private CallemexLogHCTR[] _log = null;
        #endregion
        #region Property
        public int LocID { get { return _locID; } }
        public string Guid { get { return _guid; } }
        public DateTime StartTime { get { return _startTime; } }
        public DateTime EndTime { get { return _endTime; } }
        public string UserLogin { get { return _userLogin; } }
        public CallemexLogHCTR[] Log { get { return _log; } }
        #endregion
    }
}
