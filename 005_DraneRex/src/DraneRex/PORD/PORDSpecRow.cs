/*
 * Data row for a PORD spec line, extending PROCSpecRow with stock levels, rates, pack size,
 * marketing details and a Props list. Each decimal has a read-only Str twin formatted through
 * ToQuantityStr for display.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;
using System.Collections.Generic;

namespace DraneRex.PORD;

public class PORDSpecRow : PROCSpecRow
{
    public decimal RemainStart { get; set; }

    public string RemainStartStr => RemainStart.ToQuantityStr();

    public bool IsMarketingPrice { get; set; }

    public string Country { get; set; }

    public string Measurement { get; set; }

    public DateTime MarketingData { get; set; }

    public decimal ShowLevel { get; set; }

    public string ShowLevelStr => ShowLevel.ToQuantityStr();

    public decimal MaxLevel { get; set; }

    public string MaxLevelStr => MaxLevel.ToQuantityStr();

    public decimal MinLevel { get; set; }

    public string MinLevelStr => MinLevel.ToQuantityStr();

    public decimal SaleRate { get; set; }

    public string SaleRateStr => SaleRate.ToQuantityStr();

    public decimal PackSize { get; set; }

    public string PackSizeStr => PackSize.ToQuantityStr();

    public decimal MinQuantity { get; set; }

    public string MinQuantityStr => MinQuantity.ToQuantityStr();

    /// <summary>
    /// An unset date is DateTime.MinValue, the default for a DateTime that was never assigned, so
    /// it shows as an empty string instead of a formatted minimum date.
    /// </summary>
    public string MarketingDataStr
    {
        get
        {
            if (MarketingData == DateTime.MinValue)
            {
                return string.Empty;
            }
            return ServiceFunc.DateToStrShort(MarketingData);
        }
    }

    public List<Callemex_Props> Props { get; set; }

    public bool IsWeight { get; set; }
}
