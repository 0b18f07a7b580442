using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Отбор карточек для загрузки процесса: место хранения, база отбора и выбранные по ней ID;
    /// для базы по соглашениям о поставках - их номера
    /// </summary>
    [Serializable]
    public class CallemexCardFilter2
    {
        public CallemexCardFilter2(int locID, int jobBase, int[] jobBaseIDs, string planogrammaID)
        {
            _locID = locID;
            _jobBase = jobBase;
            _jobBaseIDs = jobBaseIDs;
            _planogrammaID = planogrammaID;
        }

        public CallemexCardFilter2(int locID, int jobBase, int[] jobBaseIDs, string planogrammaID, string[] docIDs)
            : this(locID, jobBase, jobBaseIDs, planogrammaID)
        {
            _docIDs = docIDs;
        }

        private readonly int _locID;
        private readonly int _jobBase;
        private readonly int[] _jobBaseIDs;
        private readonly string _planogrammaID;
        private readonly string[] _docIDs;

        public int LocID { get { return _locID; } }
        public int JobBase { get { return _jobBase; } }
        public int[] JobBaseIDs { get { return _jobBaseIDs; } }
        public string PlanogrammaID { get { return _planogrammaID; } }
        public string[] DocIDs { get { return _docIDs; } }
    }
}
