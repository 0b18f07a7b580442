using System;
using DraneRex.Objects;

namespace DraneRex.WIWO
{
    public class WIWOLogRow : PROCLogRow
    {
        public WIWOLogRow() : base()
        {
            // Every new row starts cleared, the same state Empty gives CurData between scans.
            Empty();
        }

        /// <summary>
        /// Field-by-field copy, so PrevData and CurData never share one row instance.
        /// </summary>
        public WIWOLogRow Copy()
        {
            // A field added to PROCLogRow must be added here too, or PrevData loses it.
            return new WIWOLogRow { NumRow = NumRow, Barcode = Barcode, Article = Article, SubArticle = SubArticle, ShortName = ShortName,
                QuantityBarcode = QuantityBarcode, QuantityReading = QuantityReading, TimeScan = TimeScan, IsPersist = IsPersist,
                MasurementId = MasurementId, IsMarked = IsMarked, Mark = Mark, IsWeight = IsWeight };
        }
    }
}
