using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.DISC
{
    /// <summary>
    /// Строка журнала уценки (STLogDISC): товар, его артикул уценки с новой ценой, причина и напечатанные этикетки
    /// </summary>
    public class DISCLogRow : PROCLogRow
    {
        public string DiscArticle { get; set; }
        public string DiscName { get; set; }
        public decimal? NewPrice { get; set; }
        public int PrintedQuantity { get; set; }
        public string Reason { get; set; }
        public string DiscBarcode { get; set; }

        public bool IsPrinted => PrintedQuantity >= QuantityReading;

        public string InfoText => $"{DiscArticle} {(NewPrice == null ? "" : ServiceFunc.ToPriceStr(NewPrice.Value))} x{ServiceFunc.ToQuantityStr(QuantityReading)}  {Reason}  " +
            (IsPrinted ? "напечатано" : $"этикеток {PrintedQuantity}");
    }
}
