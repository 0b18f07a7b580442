/*
 * Log row for transfer receiving that adds a document quantity (`QuantityDoc`) to the base log
 * row. `Copy` is used to snapshot the current scan into the previous one.
 */
using DraneRex.Controls;
using DraneRex.Objects;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace DraneRex.IWFR
{
    public class IWFRLogRow : PROCLogRow, INotifyPropertyChanged
    {

        public IWFRLogRow()
        {
            Empty();
        }

        public IWFRLogRow(int numRow, string barcode, string article, string subarticle, string shortName, decimal quantityBarcode,
            decimal quantityReading, DateTime datetime, bool isPersist, bool isShowCheck, int measurementId, string docPK, int idPK,
            bool isMarked, string markCode, bool isOSU, bool isAlcohol, bool isNonMarkRemain, decimal quantityDoc):
            base(numRow, barcode, article, subarticle, shortName, quantityBarcode, quantityReading, string.Empty,
            datetime, isPersist, isShowCheck, measurementId, decimal.Zero, DateTime.MinValue, docPK, idPK, isMarked,
            markCode,  isOSU,  isAlcohol,  isNonMarkRemain)
        {
            QuantityDoc = quantityDoc;
        }

        /// <summary>
        /// Copies through the full constructor. The base values this class does not take are passed
        /// as an empty string, zero and `DateTime.MinValue`, not the source row's values.
        /// </summary>
        public IWFRLogRow Copy()
        {
            return new IWFRLogRow(this.NumRow, this.Barcode, this.Article, this.SubArticle, this.ShortName,
                this.QuantityBarcode, this.QuantityReading, this.TimeScan, this.IsPersist, this.IsShowCheck,
                this.MasurementId, this.DocPK, this.IdPK, this.IsMarked, this.Mark, this.IsOSU, this.IsAlcohol,
                this.IsNonMarkRemain, this.QuantityDoc);
        }
    }
}
