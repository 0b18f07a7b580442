/*
 * Represents one row of the receiving log, adding to PROCLogRow the order, received and deviation
 * quantities, a maximum price with its VAT flag, KITU and KIZ counts, and an optional mismatch
 * reason. Display properties derive from these fields: a set reason makes the row a crash row and
 * changes its color, the quantity still to receive is computed, and a price above MaxPrice gets
 * the error color. Copy rebuilds a row through the full constructor for scan processing.
 */
using System;
using System.ComponentModel;

using DraneRex.Controls;
using DraneRex.Objects;

using Xamarin.Forms;

namespace DraneRex.ORCV
{
    public class ORCVLogRow :
            PROCLogRow,
            INotifyPropertyChanged
    {
        /// <summary>
        /// Максимальная цена (по признаку С НДС или БЕЗ НДС)
        /// </summary>
        public decimal MaxPrice { get; set; }
        
        /// <summary>
        /// Кол-во по заказу
        /// </summary>
        public decimal QuantityWE { get; set; }
        /// <summary>
        /// Кол-во принятое
        /// </summary>
        public decimal QuantityReceived { get; set; }
        /// <summary>
        /// Кол-во ГОРКА
        /// </summary>
        public decimal QuantityDeviation { get; set; }
        /// <summary>
        /// Флаг "с НДС"
        /// </summary>
        public bool? WithDue { get; set; }

        public bool IsExceedWE { get; set; }

        public int? IdMismReason { get; set; }

        public string MismReasonValue { get; set; }

        /// <summary>
        /// Shows the reason text, or "код: " plus the id when the text is empty; it is empty when
        /// there is no reason id.
        /// </summary>
        public string MismReasonFullValue {
            get
            {
                if (IdMismReason != null)
                {
                    if (string.IsNullOrEmpty(MismReasonValue))
                    {
                        return "код: " + IdMismReason.ToString();
                    }
                    else
                    {
                        return MismReasonValue;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// A row counts as a crash row exactly when a reason id is set, even if the reason text is
        /// unknown.
        /// </summary>
        public bool IsCrash {
            get
            {
                return IdMismReason.HasValue;
            }
        }

        public Color BackColorNotSelectEx
        {
            get
            {
                if(IdMismReason.HasValue)
                {
                    return BaseControl.MainColorCrash;
                }
                return BackColorNotSelect;
            }
        }

        public int MarkWECount { get; set; }

        public int CountWEUI { get; set; }

        /// <summary>
        /// The current row uses the normal background; any other row uses the crash color when a
        /// reason is set.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                if (IsCurrent)
                {
                    return BaseControl.BackGroundColor;
                }
                else
                {
                    return BackColorNotSelectEx;
                }
            }
        }

        /// <summary>
        /// Example: document 10, deviation 2, received 5 gives 7 still to receive; QuantityWE is
        /// not used here.
        /// </summary>
        public decimal QuantityReceive => QuantityDoc + QuantityDeviation - QuantityReceived;
        public string QuantityReceiveStr => $" Принять: {QuantityReceive}";

        public string MaxPriceHeader => GetMaxPriceHeader(WithDue);

        public decimal QuantityKITU { get; set; }
        public decimal QuantityKIZ { get; set; }

        public Color MaxPriceColor
        {
            get
            {
                // A MaxPrice of zero means no limit is checked.
                if(MaxPrice != 0 && Price > MaxPrice)
                {
                    return BaseControl.ErrorColor;
                }
                return BaseControl.TextColor;
            }
        }

        /// <summary>
        /// Если причина выбрана, то устанавливаем главному объекту Причину
        /// </summary>
        /// <param name="reason"></param>
        public void SetMismReason(Callemex_MismReason reason)
        {
            // A null reason leaves any previous reason in place. Only the MismReasonFullValue
            // change is raised, not IsCrash or the color properties.
            if (reason != null)
            {
                IdMismReason = reason.Id;
                MismReasonValue = reason.Reason;
                OnPropertyChanged("MismReasonFullValue");
            }
        }
        
        public ORCVLogRow() : base()
        {
            Empty();
        }

        /// <summary>
        /// WithDue resets to false, not null. MarkWECount, CountWEUI, QuantityWE and the reason
        /// fields are not reset here.
        /// </summary>
        public override void Empty()
        {
            base.Empty();
            MaxPrice = 0;
            QuantityReceived = 0;
            QuantityDeviation = 0;
            WithDue = false;
            IsExceedWE = false;
            QuantityKITU = 0;
            QuantityKIZ = 0;
        }

        /// <summary>
        /// The fitness date is passed to the base after an empty string and a zero; CardType and
        /// KITU are set after the base constructor.
        /// </summary>
        public ORCVLogRow(int numRow, string barcode, string article, string subarticle, string shortName, decimal quantityBarcode,
                          decimal quantityReading, DateTime timeFitness, DateTime datetime,
                          bool isPersist, bool isShowCheck, int measurementId, string docPK, int idPK, bool isMarked,
                          string markCode, bool isOSU, int cardType, bool isAlcohol, bool isNonMarkRemain, string kitu) :
				base(numRow, barcode, article, subarticle, shortName, quantityBarcode,
					 quantityReading, string.Empty, datetime, isPersist,
					 isShowCheck, measurementId, 0, timeFitness, docPK, idPK, isMarked, markCode, isOSU, isAlcohol, isNonMarkRemain)
        {
			CardType = cardType;
			KITU = kitu;
        }

        /// <summary>
        /// Copies the base identifying and scan fields, card type and KITU. ORCV-specific
        /// quantities, prices, WithDue and the reason are not copied and keep their default values.
        /// </summary>
        public ORCVLogRow Copy()
        {
            return new ORCVLogRow(NumRow, Barcode, Article, SubArticle, ShortName, QuantityBarcode,
                                   QuantityReading, TimeFitness, TimeScan, IsPersist, IsShowCheck,
                                   MasurementId, DocPK, IdPK, IsMarked, Mark, IsOSU, CardType, IsAlcohol, IsNonMarkRemain, KITU);
        }

        public static string GetMaxPriceHeader(bool? WithDue)
        {
            if(WithDue == true)
            {
                return "Макс. цена с НДС:";
            }
            if(WithDue == false)
            {
                return "Макс. цена без НДС:";
            }
            return "Макс. цена:";
        }

        /// <summary>
        /// Картинка признака маркировки
        /// </summary>
        public override string MarkImage
        {
            get
            {
                // OSU and non-mark-remain rows get MarkG.png; other rows get MarkR.png when
                // CountWEUI is positive but MarkWECount is zero, and Mark.png otherwise.
                if (IsOSU || IsNonMarkRemain)
                {
                    return "MarkG.png";
                }
                else
                {
                    if (MarkWECount == 0 && CountWEUI > 0)
                    {
                        return "MarkR.png";
                    }
                    else
                    {
                        return "Mark.png";
                    }
                }
            }
        }
    }
}
