using System;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Строка журнала контроля цен (STLogPCTR с данными карточки и категории)
    /// </summary>
    public class PCTRLogRow : PROCLogRow
    {
        public int PriceCategory { get; set; }
        public string CategoryName { get; set; }
        public bool IsPrinted { get; set; }
        public DateTime? LastChangePrice { get; set; }
        public string DateTimeStr { get; set; }

        public string InfoText => $"{CategoryName}  {ServiceFunc.ToPriceStr(Price)}  {DateTimeOutStr}";
    }
}
