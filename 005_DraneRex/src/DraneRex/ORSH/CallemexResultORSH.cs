using System;

#pragma warning disable IDE1006 // Naming Styles
namespace DraneRex.ORSH
{
    /// <summary>
    /// Shipment result passed to CreateProcessORSH; the members have getters only and are set once
    /// in the constructor.
    /// </summary>
    [Serializable]
    public class CallemexResultORSH
    {


        public CallemexResultORSH(int locID, string guid,
            DateTime startTime, DateTime endTime,
            string userLogin, string docID, string docType,
            CallemexLogORSH[] specification)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            _docID = docID;
            _docType = docType;

            _specification = specification;
        }

        private int _locID;
        public int LocID
        {
            get { return _locID; }
        }


        private string _guid;
        /// <summary>
        /// The job's GUID; GetProcessORSHNum is asked with it before a process is created.
        /// </summary>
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
        /// Holds the scans array passed in, not a copy.
        /// </summary>
        private readonly string _docType;
        public string DocType
        {
            get { return _docType; }
        }

        /// <summary>
        /// Only the array reference is kept; its elements can still be changed by the holder of
        /// that array.
        /// </summary>
        CallemexLogORSH[] _specification;
        public CallemexLogORSH[] Specification
        {
            get { return _specification; }
        }
    }
}
