/*
 * Extends the generic process log row with a shipped quantity and the amount still left to ship.
 * The long constructor fills the base row with fixed defaults for the fields this class does not
 * take, and Copy rebuilds a row through that constructor.
 */
using DraneRex.Objects;
using System;
using System.ComponentModel;

namespace DraneRex.OCPI
{
    public class OCPILogRow : PROCLogRow, INotifyPropertyChanged
    {
        public decimal QuantityShipped { get; set; }

        /// <summary>
        /// Remaining to ship is the document quantity minus what has shipped, so 10 ordered with 4
        /// shipped gives 6; it goes negative if more has shipped.
        /// </summary>
        public decimal QuantityShip => QuantityDoc - QuantityShipped;

        public string QuantityShipStr => " Отгрузить: " + (object)QuantityShip;

        public OCPILogRow() => Empty();

        public override void Empty()
        {
            base.Empty();
            QuantityShipped = 0M;
        }

        public OCPILogRow(
          int numRow,
          string barcode,
          string article,
          string subarticle,
          string shortName,
          decimal quantityBarcode,
          decimal quantityReading,
          DateTime timeFitness,
          DateTime datetime,
          bool isPersist,
          bool isShowCheck,
          int measurementId,
          bool isAlcohol,
          bool isNonMarkRemain)
          : base(numRow, barcode, article, subarticle, shortName, quantityBarcode, quantityReading, string.Empty, datetime, isPersist, isShowCheck, measurementId, 0M, timeFitness, string.Empty, 0, false, string.Empty, false, isAlcohol, isNonMarkRemain)
        {
        }

        /// <summary>
        /// The copy starts with QuantityShipped at 0, and base fields not passed to the constructor
        /// take its defaults rather than this row's values.
        /// </summary>
        public OCPILogRow Copy() => new OCPILogRow(NumRow, Barcode, Article, SubArticle, ShortName, QuantityBarcode, QuantityReading, TimeFitness, TimeScan, IsPersist, IsShowCheck, MasurementId, IsAlcohol, IsNonMarkRemain);
    }
}
