using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Отбор карточек товаров для загрузки процесса: место хранения, база выборки (SmJobBase) с её идентификаторами,
    /// планограмма и документы (соглашения о поставках)
    /// </summary>
    [Serializable]
    public class CallemexCardFilter2
    {
        public int LocID { get; }
        public int JobBase { get; }
        public int[] IDs { get; }
        public string PGID { get; }
        public string[] DocIDs { get; }

        public CallemexCardFilter2(int locID, int jobBase, int[] ids, string pgID) : this(locID, jobBase, ids, pgID, null) { }

        public CallemexCardFilter2(int locID, int jobBase, int[] ids, string pgID, string[] docIDs)
        {
            LocID = locID;
            JobBase = jobBase;
            IDs = ids;
            PGID = pgID;
            DocIDs = docIDs;
        }
    }
}
