/*
 * Holds one barcode's stock and order figures as settable properties. MarketingDataStr is the only
 * computed member. It formats MarketingData through ServiceFunc.DateToStr when IsMarketingPrice is
 * set and returns an empty string otherwise, so the date shows only for marketing prices.
 */
using DraneRex.Core;

using System;

namespace DraneRex.HCTR
{
    public class CallemexBarCodeDataHCTR
    {
        public decimal Remain { get; set; }
        public decimal ShowLevel { get; set; }
        public decimal MaxLevel { get; set; }
        public decimal MinLevel { get; set; }
        public decimal SaleRate { get; set; }
        public DateTime SupplyDate { get; set; }
        public decimal OrderOffer { get; set; }
        public decimal Quantity { get; set; }
        public decimal PackSize { get; set; }
        public decimal MinQuantity { get; set; }
        public decimal SupplRemain { get; set; }
        public bool IsInMatrix { get; set; }
        public bool IsMarketingPrice { get; set; }
        public bool IsPricersForTenth { get; set; }
        public DateTime MarketingData { get; set; }
        public decimal SaleYesterday { get; set; }

        public string MarketingDataStr
        {
            get
            {
                // Only the flag is tested. MarketingData is not checked against DateTime.MinValue,
                // so an unset date is still formatted when the flag is true.
                if (IsMarketingPrice)
                    return ServiceFunc.DateToStr(MarketingData);
                else
                    return string.Empty;
            }
        }
    }
}
