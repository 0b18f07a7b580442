/*
 * Carries search criteria for transfer documents: a document id, a destination store id and a day
 * count, all fixed at construction and read through getters.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;

namespace DraneRex.IWTO
{
    [Serializable]
    public class CallemexDocIWTOFilter
    {
        private readonly string _docID;
        public string DocID
        {
            get { return _docID; }
        }

        private readonly int _locID; // id склада товара, на который будет сделано перемещение
        public int LocID
        {
            get { return _locID; }
        }

        /// <summary>
        /// Stored as given with no range check, so a zero or negative value reaches the reader
        /// unchanged.
        /// </summary>
        private readonly int _deltaDays;
        public int DeltaDays
        {
            get { return _deltaDays; }
        }

        public CallemexDocIWTOFilter(string docID, int locID, int deltaDays)
        {
            _docID = docID;
            _locID = locID;
            _deltaDays = deltaDays;
        }

    }
}
