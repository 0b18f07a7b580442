using System;
using DraneRex.Core;

namespace DraneRex.Objects
{
    /// <summary>
    /// Упаковочный лист процесса в локальной БД.
    /// </summary>
    public class Callemex_DocPK
    {
        /// <summary>
        /// ID is the value that log rows store as DocPK and that DeletePKDB takes.
        /// </summary>
        public string ID { get; set; }
        public string ProcID { get; set; }
        public string ProcType { get; set; }
        public int DocState { get; set; }
        public DateTime CreatedAt { get; set; }
        public string LocationName { get; set; }
        public string LocationFirstDestToName { get; set; }
        public string CreatedAtStr => ServiceFunc.DateTimeToStrShort(CreatedAt);
    }
}
