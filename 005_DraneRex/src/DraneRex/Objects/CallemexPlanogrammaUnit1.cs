using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Элемент планограммы с размещением на плане
    /// </summary>
    [Serializable]
    public class CallemexPlanogrammaUnit1
    {
        public int Id { get; set; }
        public int TypeId { get; set; }
        public string TitleStr { get; set; }
        public decimal PosX { get; set; }
        public decimal PosY { get; set; }
        public decimal DimX { get; set; }
        public decimal DimY { get; set; }
        /// <summary>
        /// Rotation is double while position and size are decimal, so conversion is needed when
        /// they are combined.
        /// </summary>
        public double Rotation { get; set; }
    }
}
