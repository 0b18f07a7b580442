using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Зона планограммы
    /// </summary>
    [Serializable]
    public class CallemexPlanogrammaZone
    {
        /// <summary>
        /// These are the same fields as Callemex_PGZone, which spells this one ShelfID.
        /// </summary>
        public int UnitId { get; set; }
        public int ShelfId { get; set; }
        public string Article { get; set; }
        public int IdClass { get; set; }
        public decimal PosX { get; set; }
        public decimal PosY { get; set; }
        public string Title { get; set; }
    }
}
