/*
 * Holds the serializable criteria for a document lookup: a document id, a location id and a span
 * in days, each fixed at construction and read through getters.
 */
using System;

namespace DraneRex.SWPI
{
    [Serializable]
    public class CallemexDocSWPIFilter
    {
        private readonly string _docID;
        private readonly int _locID;
        private readonly int _deltaDays;

        /// <summary>
        /// Nothing is validated, so a zero or negative day span is kept as given.
        /// </summary>
        public CallemexDocSWPIFilter(string docID, int locID, int deltaDays)
        {
            _docID = docID;
            _locID = locID;
            _deltaDays = deltaDays;
        }

        public string DocID
        {
            get { return _docID; }
        }

        public int LocID
        {
            get { return _locID; }
        }

        public int DeltaDays
        {
            get { return _deltaDays; }
        }
    }
}
