/*
 * Defines a scan-list row that tracks a requested quantity against the scanned quantity, and a
 * plain property bag for barcode data. The row derives its display strings and colors from
 * RequestedQuantity and the inherited QuantityScan, turning pale green once the two are equal.
 * Setting BackColor only raises change notifications so that bound views re-read the dependent
 * color properties.
 */
using Xamarin.Forms;
using DraneRex.Core;
using DraneRex.Controls;
using DraneRex.Objects;
using System;

namespace DraneRex.SWPI
{
    public  class SWPISpecRow : PROCSpecRow
    {
        /// <summary>
        /// Требуемое количество для обработки
        /// </summary>
        public decimal RequestedQuantity { get; set; }

        public string RequestedQuantityStr
        {
            get
            {
                return ServiceFunc.ToQuantityStr(RequestedQuantity);
            }
        }

        public string QuantityToRequestStr
        {
            get
            {
                // Remaining amount to scan: requested 10 with 4 scanned gives 6. It goes negative
                // once the scan exceeds the request.
                return ServiceFunc.ToQuantityStr(RequestedQuantity - QuantityScan);
            }
        }


        public override string Title
        {
            get
            {
                // A row without an Article is shown as an unknown barcode instead of by name.
                if (!string.IsNullOrEmpty(Article))
                {
                    return ShortName;
                }
                return "Неизвестный штрихкод";

            }
        }

        public string Layout
        {
            get; set;
        }

        public bool IsLayout
        {
            get
            {
                return !string.IsNullOrEmpty(Layout);
            }
        }

        public int LayoutHeight
        {
            get
            {
                // The height is 30% of the base control's minimum edit size converted to pixels.
                // Convert.ToInt32 rounds half to even, so 12.5 becomes 12.
                return Convert.ToInt32(MainActivity.BaseControl.GetPxSize(0.3 * MainActivity.BaseControl.MinSizeEdit));
            }
        }

        public override Color BackColor
        {
            get
            {
                if (!IsSelected)
                {
                    return RowColor;
                }

                return BaseControl.BackGroundColor;
            }
            set
            {
                // The assigned value is discarded, and BackColor stays computed. Assigning any
                // value just prompts bindings to refresh these three properties.
                OnPropertyChanged("BackColor");
                OnPropertyChanged("RowColor");
                OnPropertyChanged("ArticleFA");
            }
        }


        public Color RowColor
        {
            get {
                // Exact equality only, so an over-scanned row keeps the edit color.
                if (RequestedQuantity == QuantityScan)
                {
                    return Color.PaleGreen;
                }
                else
                {
                    return BaseControl.EditColor;
                }
            }
            set
            {
                OnPropertyChanged("RowColor");
            }
        }

        /// <summary>
        /// Matches when findStr is found in Article and otherwise falls back to ShortName.
        /// </summary>
        public override bool FindRow(string findStr)
        {
            if (ServiceFunc.FindSubStrInStr(Article, findStr, true))
            {
                return true;
            }
            if (ServiceFunc.FindSubStrInStr(ShortName, findStr, true))
            {
                return true;
            }
            return false;
        }

    }

    /// <summary>
    /// Carries one barcode's data and has no behavior of its own.
    /// </summary>
    public class CallemexBarCodeDataSWPI
    {
        public string BarCode { get; set; }

        public string Article { get; set; }

        public string SubArticle { get; set; }

        public decimal Quantity { get; set; }

        public string ShortName { get; set; }

        public decimal RequestedQuantity { get; set; }

        public decimal MasurementId { get; set; }

        /// <summary>
        /// Признак ДМ
        /// </summary>
        public bool IsMarked { get; set; }

        /// <summary>
        /// Признак номенклатуры в СУ для остатков ДМ
        /// </summary>
        public bool IsNonMarkRemain { get; set; }

        public string CodeTNVED { get; set; }

        public bool IsOSU { get; set; }
    }
}
