using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Ожидаемая поставка артикула: дата и количество
    /// </summary>
    [Serializable]
    public class CallemexSupplyDate
    {
        public string Article { get; set; }
        public DateTime SupplyDate { get; set; }
        public decimal Quantity { get; set; }
    }
}
