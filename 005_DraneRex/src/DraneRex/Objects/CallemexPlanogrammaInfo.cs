using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// План планограммы: размеры и элементы
    /// </summary>
    [Serializable]
    public class CallemexPlanogrammaInfo
    {
        public decimal DimX { get; set; }
        public decimal DimY { get; set; }
        public CallemexPlanogrammaUnit1[] Units { get; set; }
    }
}
