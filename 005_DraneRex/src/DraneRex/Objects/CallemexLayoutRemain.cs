using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Место размещения товара с остатком и уровнем выкладки
    /// </summary>
    [Serializable]
    public class CallemexLayoutRemain
    {
        public string Article { get; set; }
        public string Description { get; set; }
        public decimal Remain { get; set; }
        public decimal ShowLevel { get; set; }
    }
}
