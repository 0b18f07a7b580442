/*
 * Holds a packing list as the server sends it: header fields plus arrays of specification rows and
 * marks, marked serializable for transfer.
 */
using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Упаковочный лист, как его передаёт сервер, со спецификацией.
    /// </summary>
    [Serializable]
    public class CallemexDocPK
    {
        public string ID { get; set; }
        public int DocState { get; set; }
        public DateTime CreatedAt { get; set; }
        public string LocationName { get; set; }
        public string LocationFirstDestToName { get; set; }
        public Callemex_SpecPK[] Specification { get; set; }
        /// <summary>
        /// Each mark carries its own document ID and specification item number.
        /// </summary>
        public Callemex_MarkPK[] Marks { get; set; }
    }
}
