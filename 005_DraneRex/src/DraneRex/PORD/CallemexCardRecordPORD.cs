using System;
using DraneRex.Objects;

namespace DraneRex.PORD
{
    /// <summary>
    /// Карточка товара, найденная на сервере для предзаказа, с остатком (Reminder), запасами и свойствами
    /// </summary>
    [Serializable]
    public class CallemexCardRecordPORD
    {
        public string Article { get; set; }
        public string ShortName { get; set; }
        public string Country { get; set; }
        public string Measurement { get; set; }
        public decimal Price { get; set; }
        public decimal Reminder { get; set; }
        public bool IsMarketingPrice { get; set; }
        /// <summary>
        /// ActionDate is filled from the extra card data requested in PORDProcPageCtrl.OnInfo.
        /// </summary>
        public DateTime ActionDate { get; set; }
        public bool IsWeight { get; set; }
        public bool IsAlcohol { get; set; }
        public int DataType { get; set; }
        public int DataSubType { get; set; }
        /// <summary>
        /// Stocks and Properties may be null. The page then shows the stock remainder without them.
        /// </summary>
        public CallemexStocks Stocks { get; set; }
        public CallemexCardProperties[] Properties { get; set; }
    }
}
