/*
 * Packages the outcome of one processing session: two store ids, a guid, start and end times, the
 * user login, the document id and the scan records as CallemexLogIWTO objects. The constructor
 * sets every field, and getters without setters expose them.
 */
using System;

#pragma warning disable IDE1006 // Naming Styles
namespace DraneRex.IWTO
{
    [Serializable]
    public class CallemexResultIWTO
    {


        public CallemexResultIWTO(int locID, int locIDTo, string guid,
            DateTime startTime, DateTime endTime,
            string userLogin, string docID,
            CallemexLogIWTO[] specification)
        {
            _locID = locID;
            _locIDTo = locIDTo;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            _docID = docID;

            _specification = specification;
        }

        private int _locID;
        public int LocID
        {
            get { return _locID; }
        }

        /// <summary>
        /// This class pairs LocID with LocIDTo, while CallemexDocIWTO pairs LocID with LocIDFrom.
        /// Check which store each field holds before copying values between the two.
        /// </summary>
        private int _locIDTo;
        public int LocIDTo
        {
            get { return _locIDTo; }
        }

        private string _guid;
        public string Guid
        {
            get { return _guid; }
        }

        private DateTime _startTime;
        public DateTime StartTime
        {
            get { return _startTime; }
        }

        private DateTime _endTime;
        public DateTime EndTime
        {
            get { return _endTime; }
        }

        private string _userLogin;
        public string UserLogin
        {
            get { return _userLogin; }
        }

        private readonly string _docID;
        public string DocID
        {
            get { return _docID; }
        }

        /// <summary>
        /// The array is stored as passed, not copied.
        /// </summary>
        CallemexLogIWTO[] _specification;
        public CallemexLogIWTO[] Specification
        {
            get { return _specification; }
        }
    }
}
