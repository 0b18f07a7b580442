using System;
using DraneRex.Core;

namespace DraneRex.Objects
{
    /// <summary>
    /// Ожидаемая поставка артикула из локальной БД (STSupplyDateORDZ)
    /// </summary>
    public class Callemex_SupplyDate
    {
        public string Article { get; set; }
        public DateTime SupplyDate { get; set; }
        public decimal Quantity { get; set; }

        public string Title => ServiceFunc.DateToStrShort(SupplyDate) + ": " + Quantity.ToQuantityStr();
    }
}
