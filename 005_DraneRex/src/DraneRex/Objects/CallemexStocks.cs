using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Запасы товара на месте хранения: уровни выкладки, скорость продаж, упаковка и минимальный заказ
    /// </summary>
    [Serializable]
    public class CallemexStocks
    {
        public decimal ShowLevel { get; set; }
        public decimal MaxLevel { get; set; }
        public decimal MinLevel { get; set; }
        public decimal SaleRate { get; set; }
        public decimal PackSize { get; set; }
        public decimal MinQuantity { get; set; }
    }
}
