/*
 * Serializable, read-only result of one ALCC revision: location, revision GUID, start and end
 * times, user login and the logged items. Every value is set once by the constructor and exposed
 * through getter-only properties.
 */
using System;

namespace DraneRex.ALCC
{
    [Serializable]
    public class CallemexALCCResultWithEAN
    {
        private int _locID; //локация
        public int LocID
        {
            get => _locID;
        }

        private string _guid; //GUID ревизии
        public string Guid
        {
            get => _guid;
        }

        private DateTime _startTime; //время старта ревизии
        public DateTime StartTime
        {
            get => _startTime;
        }

        private DateTime _endTime; //время окончания ревизии
        public DateTime EndTime
        {
            get => _endTime;
        }

        private string _userLogin; //логин пользователя
        public string UserLogin
        {
            get => _userLogin;
        }

        private CallemexLogALCCWithEAN[] _log; //элементы ревизии
        public CallemexLogALCCWithEAN[] Log
        {
            get => _log;
        }

        public CallemexALCCResultWithEAN(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, CallemexLogALCCWithEAN[] log)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            // The array reference is stored as given, so the caller and this object share the same
            // elements.
            _log = log;
        }
    }
}
