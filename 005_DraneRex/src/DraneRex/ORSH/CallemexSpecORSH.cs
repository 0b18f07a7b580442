using System;

namespace DraneRex.ORSH
{
    /// <summary>
    /// Строка заказа на отгрузку: заказано и уже отгружено
    /// </summary>
    [Serializable]
    public class CallemexSpecORSH
    {
        public int SpecItem { get; set; }
        public int DisplayItem { get; set; }
        public string Article { get; set; }
        public decimal Quantity { get; set; }
        public decimal QuantityShipped { get; set; }
        public bool IsPacking { get; set; }
    }
}
