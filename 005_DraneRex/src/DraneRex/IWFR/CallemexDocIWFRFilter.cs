using System;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Selection criteria for loading count documents; every field is fixed at construction.
    /// </summary>
    [Serializable]
    public class CallemexDocIWFRFilter
    {
        private readonly string _docID;
        private readonly int _locID;
        private readonly int _deltaDays;

        public CallemexDocIWFRFilter(string docID, int locID, int deltaDays)
        {
            _docID = docID;
            _locID = locID;
            // DeltaDays is handed over as given, without any range check.
            _deltaDays = deltaDays;
        }

        /// <summary>
        /// Код, по которому выбирать из базы
        /// </summary>
        public string DocID { get { return _docID; } }

        /// <summary>
        /// Код местоположения
        /// </summary>
        public int LocID { get { return _locID; } }

        /// <summary>
        /// Дельта дней
        /// </summary>
        public int DeltaDays { get { return _deltaDays; } }
    }
}
