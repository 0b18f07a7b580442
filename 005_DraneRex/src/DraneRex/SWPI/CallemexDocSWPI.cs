/*
 * Carries one document's header as a serializable value object: its id, creation and selection
 * dates, commentary, operation code, source and destination location ids and names, and state,
 * together with its array of CallemexSpecSWPI lines. Every field is set in the constructor and
 * read through getters only, so the header never changes after creation.
 */
using System;

namespace DraneRex.SWPI
{
    [Serializable]
    public class CallemexDocSWPI
    {
        private readonly string _id;
        private readonly DateTime _createdAt;
        private readonly DateTime _selectDate;
        private readonly string _commentary;
        private readonly int _opCode;
        private readonly int _locID;
        private readonly string _locName;
        private readonly int _locIDTo;
        private readonly string _locNameTo;
        private readonly int _docState;
        /// <summary>
        /// Kept as the array reference passed in, and the Specification getter returns that same
        /// array, so element changes made through it are seen by every holder of this object.
        /// </summary>
        private CallemexSpecSWPI[] _specification;

        /// <summary>
        /// No checks are made: null strings, empty arrays and any integer codes are stored as
        /// given.
        /// </summary>
        public CallemexDocSWPI(string id, DateTime createdAt, DateTime selectDate,
            string commentary, int opCode, int locID, string locName,
            int locIDTo, string locNameTo, int docState, CallemexSpecSWPI[] specification)
        {
            _id = id;
            _createdAt = createdAt;
            _docState = docState;
            _locID = locID;
            _locName = locName;
            _selectDate = selectDate;
            _commentary = commentary;
            _opCode = opCode;

            _locIDTo = locIDTo;
            _locNameTo = locNameTo;
            _docState = docState;
            _specification = specification;
        }

        public string Id
        {
            get { return _id; }
        }

        public DateTime CreatedAt
        {
            get { return _createdAt; }
        }

        public DateTime SelectDate
        {
            get { return _selectDate; }
        }

        public string Commentary
        {
            get { return _commentary; }
        }

        public int OpCode
        {
            get { return _opCode; }
        }

        public int LocID
        {
            get { return _locID; }
        }

        public string LocName
        {
            get { return _locName; }
        }

        public int LocIDTo
        {
            get { return _locIDTo; }
        }

        public string LocNameTo
        {
            get { return _locNameTo; }
        }

        public int DocState
        {
            get { return _docState; }
        }

        public CallemexSpecSWPI[] Specification
        {
            get { return _specification; }
        }
    }
}
