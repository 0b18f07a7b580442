/*
 * Inventory versions of the shared log and specification rows. The full constructor passes the
 * fields through to PROCLogRow and fills two base parameters with 0 and DateTime.MinValue, so
 * inventory rows never set them. Copy builds a new row object from the current property values;
 * INVTBCData uses it to snapshot the current row before each scan.
 */
using DraneRex.Objects;
using System;

namespace DraneRex.INVT
{
    public class INVTLogRow : PROCLogRow
    {
        public INVTLogRow() : base()
        { }

        public INVTLogRow(int numRow, string barcode, string article, string subarticle, string shortName,
            decimal quantityBarcode, decimal quantityReading, string comment, DateTime datetime, bool isPersist, bool isShowCheck,
            int measurementId, string docPK, int idPK, bool isMarked,
            string markCode, bool isOSU, bool isAlcohol, bool isNonMarkRemain)
            : base(numRow, barcode, article, subarticle, shortName,
            quantityBarcode, quantityReading, comment, datetime, isPersist, isShowCheck, measurementId, 0, DateTime.MinValue,
            docPK, idPK, isMarked, markCode, isOSU, isAlcohol, isNonMarkRemain)
        { }

        /// <summary>
        /// Only the values listed in the constructor are carried into the copy.
        /// </summary>
        public INVTLogRow Copy()
        {
            return new INVTLogRow(NumRow, Barcode, Article, SubArticle, ShortName,
                QuantityBarcode, QuantityReading, Comment, TimeScan, IsPersist, IsShowCheck,
                MasurementId, DocPK, IdPK, IsMarked, Mark, IsOSU, IsAlcohol, IsNonMarkRemain);
        }
    }

    public class INVTSpecRow : PROCSpecRow
    {
        public INVTSpecRow() : base()
        { }
    }
}
