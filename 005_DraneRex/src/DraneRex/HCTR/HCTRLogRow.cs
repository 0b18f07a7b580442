using System;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Строка журнала контроля зала (STLogHCTR): товар, контроль цены (категория, напечатан ли ценник),
    /// остаток и уровни выкладки на момент сканирования, заказ
    /// </summary>
    public class HCTRLogRow : PROCLogRow
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public bool IsPrinted { get; set; }
        public DateTime? LastChangePrice { get; set; }
        public decimal OrderQuantity { get; set; }
        public decimal RemainStart { get; set; }
        public decimal ShowLevel { get; set; }
        public decimal MinLevel { get; set; }
        public decimal MaxLevel { get; set; }
        public decimal SaleRate { get; set; }
        /// <summary>
        /// Not nullable: DateTime.MinValue stands for no date and is turned into null in
        /// GetResultLog.
        /// </summary>
        public DateTime SupplyDate { get; set; }
        public decimal OrderOffer { get; set; }
        public decimal PackSize { get; set; }
        public decimal MinQuantity { get; set; }
        public decimal SupplRemain { get; set; }
        public bool IsInMatrix { get; set; }

        /// <summary>
        /// The inverse of IsWeight, for bindings.
        /// </summary>
        public bool IsNotScale => !IsWeight;

        public string IsPrintedStr => IsPrinted ? "ценник напечатан" : "ценник не печатался";

        /// <summary>
        /// With no date the text is empty, so no label is shown.
        /// </summary>
        public string LastChangePriceText => LastChangePrice == null ? string.Empty
            : "Последнее изменение цены: " + ServiceFunc.DateToStr(LastChangePrice.Value);

        /// <summary>
        /// The pack size is added only when it is positive.
        /// </summary>
        public string OrderText => "Заказ: " + ServiceFunc.ToQuantityStr(OrderQuantity) + (PackSize > 0 ? "  упак. " + ServiceFunc.ToQuantityStr(PackSize) : "");

        public string InfoText => $"ост. {ServiceFunc.ToQuantityStr(RemainStart)}  витр. {ServiceFunc.ToQuantityStr(ShowLevel)}  заказ {ServiceFunc.ToQuantityStr(OrderQuantity)}  {IsPrintedStr}";
    }
}
