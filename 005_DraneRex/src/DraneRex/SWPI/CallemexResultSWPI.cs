/*
 * Bundles the outcome of a scanning session as a serializable object: location id, a guid string,
 * start and end times, the user's login, the document id and the array of CallemexLogSWPI scan
 * entries. Everything is set by the constructor and exposed only through getters.
 */
using System;

namespace DraneRex.SWPI
{
    [Serializable]
    public class CallemexResultSWPI
    {
        private int _locID;
        private string _guid;
        private DateTime _startTime;
        private DateTime _endTime;
        private string _userLogin;
        private readonly string _docID;
        /// <summary>
        /// Stored as passed rather than copied, so the Specification getter returns the caller's
        /// own array.
        /// </summary>
        private CallemexLogSWPI[] _specification;


        /// <summary>
        /// No check is made that endTime follows startTime or that the array is non-null.
        /// </summary>
        public CallemexResultSWPI(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, string docID, CallemexLogSWPI[] specification)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            _docID = docID;
            _specification = specification;
        }

        public int LocID
        {
            get { return _locID; }
        }

        public string Guid
        {
            get { return _guid; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
        }

        public string UserLogin
        {
            get { return _userLogin; }
        }

        public string DocID
        {
            get { return _docID; }
        }

        public CallemexLogSWPI[] Specification
        {
            get { return _specification; }
        }
    }
}
