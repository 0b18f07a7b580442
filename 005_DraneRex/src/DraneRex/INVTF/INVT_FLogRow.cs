/*
 * Inventory scan log row that passes its fields to the base row and can clone itself. The full
 * constructor always supplies zero and DateTime.MinValue for two base arguments. Copy sends each
 * of this row's properties back through that constructor.
 */
using DraneRex.Objects;
using System;

namespace DraneRex.INVTF
{
    public class INVT_FLogRow : PROCLogRow
    {
        public INVT_FLogRow()
        {
        }

        public INVT_FLogRow(
          int numRow,
          string barcode,
          string article,
          string subarticle,
          string shortName,
          Decimal quantityBarcode,
          Decimal quantityReading,
          string comment,
          DateTime datetime,
          bool isPersist,
          bool isShowCheck,
          int measurementId,
          string docPK,
          int idPK,
          bool isMarked,
          string markCode,
          bool isOSU,
          bool isAlcohol,
          bool isNonMarkRemain)
          : base(numRow, barcode, article, subarticle, shortName, quantityBarcode, quantityReading, comment, datetime, isPersist, isShowCheck, measurementId, Decimal.Zero, DateTime.MinValue, docPK, idPK, isMarked, markCode, isOSU, isAlcohol, isNonMarkRemain)
        {
        }

        /// <summary>
        /// Field-by-field clone that the scan handler uses for snapshots; the two fixed base
        /// arguments are always zero and DateTime.MinValue in the copy rather than taken from this
        /// row.
        /// </summary>
        public INVT_FLogRow Copy()
        {
            return new INVT_FLogRow(this.NumRow, this.Barcode, this.Article, this.SubArticle, this.ShortName, this.QuantityBarcode, this.QuantityReading, this.Comment, this.TimeScan, this.IsPersist, this.IsShowCheck, this.MasurementId, this.DocPK, this.IdPK, this.IsMarked, this.Mark, this.IsOSU, this.IsAlcohol, this.IsNonMarkRemain);
        }
    }
}
