/*
 * A line of the receiving specification that adds received, deviation and supplier-document (WE)
 * quantities to PROCSpecRow. It derives display strings, colours and font weights from these
 * together with the base row's Quantity and QuantityScan. Most values compare the sum of
 * QuantityScan and QuantityReceived with Quantity, widened by QuantityDeviation. The setters on
 * the colour and font properties ignore the assigned value and only raise PropertyChanged, so
 * assigning anything to them makes bound views re-read the getters.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.ORCV
{
    public class ORCVSpecRow : PROCSpecRow
    {


        /// <summary>
        /// Zero defaults keep the colour and remaining-quantity arithmetic defined for rows where
        /// these are never assigned.
        /// </summary>
        public decimal QuantityReceived { get; set; } = decimal.Zero;
        public decimal QuantityDeviation { get; set; } = decimal.Zero;
        public decimal QuantityWE { get; set; } = decimal.Zero;
        public decimal? MaxPrice { get; set; }
        public bool? WithDue { get; set; }
        public bool IsByWE { get; set; }

        public string ID { get; set; }
        public int CountOR { get; set; }
        public int MasurementId { get; set; }

        public bool IsNotCheckORQty { get; set; }
 

        /// <summary>
        /// The leading space lets the id be appended straight after other text; a missing id gives
        /// an empty string.
        /// </summary>
        public string Order
        {
            get
            {
                if (!string.IsNullOrEmpty(ID))
                {
                    return " " + ID;
                }
                return "";
            }
        }

        /// <summary>
        /// Rows not taken from a supply document show nothing here rather than a zero quantity.
        /// </summary>
        public string QuantityWEStr
        {
            get
            {
                if (!IsByWE)
                {
                    return "";
                }

                return ServiceFunc.ToQuantityStr(QuantityWE);
            }
        }
        public string QuantityReceivedStr => ServiceFunc.ToQuantityStr(QuantityReceived);
        public string QuantityAndReceivedStr => QuantityStr + "/" + QuantityReceivedStr;
        public string QuantityWEAndReceivedStr => QuantityWEStr;
        /// <summary>
        /// Can go negative: 10 ordered, 8 scanned and 5 already received yield -3, which
        /// NotReceivedColor and NotReceivedFA mark as excess.
        /// </summary>
        public string QuantityNotReceivedStr => ServiceFunc.ToQuantityStr(Quantity - QuantityScan - QuantityReceived);
        /// <summary>
        /// A zero allowance shows as blank text instead of a formatted zero.
        /// </summary>
        public string QuantityDeviationStr => QuantityDeviation == decimal.Zero ? "" : ServiceFunc.ToQuantityStr(QuantityDeviation);

        /// <summary>
        /// An empty Article means the barcode matched no goods, so the unknown-barcode label
        /// replaces ShortName.
        /// </summary>
        public override string Title
        {
            get
            {
                if (!string.IsNullOrEmpty(Article))
                {
                    return ShortName;
                }

                return "Неизвестный штрихкод";
            }
        }


        /// <summary>
        /// With more than one order the count is shown; otherwise the order id, or nothing.
        /// </summary>
        public string IDorCount
        {
            get
            {
                if (CountOR > 1)
                {
                    return string.Format("(кол. зак: {0})", CountOR);
                }

                return Order;
            }
        }

        /// <summary>
        /// Checks run top to bottom and the first match wins. Packing rows are therefore always
        /// tan, and supply-document rows never reach the order-only checks further down. Below, S
        /// stands for QuantityScan plus QuantityReceived, which is compared with Quantity and with
        /// Quantity plus QuantityDeviation.
        /// </summary>
        public Color RowColor
        {
            get
            {

                if (IsPacking)
                {
                    return Color.Tan;
                }
                // In the supply-document branch, a zero document quantity outranks every later
                // check and gives grey, whatever has been scanned.
                if (IsByWE)
                {
                    //Торг12

                    if (QuantityWE == decimal.Zero)
                    {
                        //Просканирован без кол-ва
                        return Color.Gainsboro;
                    }

                    // Cases where the scan equals the document quantity come first. Take Quantity
                    // 10, QuantityDeviation 2 and nothing received. Scanning 10 gives green, 7
                    // gives aquamarine and 11 gives yellow-green. Scanning 13 gives pink, or
                    // yellow-green when IsNotCheckORQty allows going over the order.
                    if ((QuantityScan + QuantityReceived) == Quantity && QuantityWE == QuantityScan)
                    {
                        //зеленый - все сканировано
                        return Color.PaleGreen;
                    }

                    if ((QuantityScan + QuantityReceived) < Quantity && QuantityWE == QuantityScan)
                    {
                        //синий - сканировано, еостались товарЫ
                        return Color.MediumAquamarine;
                    }

                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) <= (Quantity + QuantityDeviation)
                        && QuantityWE == QuantityScan)
                    {
                        //зелоно-желтый - в пределах отклонения
                        return Color.YellowGreen;
                    }

                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) > (Quantity + QuantityDeviation)
                        && QuantityWE == QuantityScan
                        && IsNotCheckORQty == false)
                    {
                        //красный по заказу с контролем отклонения
                        return Color.Pink;
                    }

                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) > (Quantity + QuantityDeviation)
                        && QuantityWE == QuantityScan
                        && IsNotCheckORQty == true)
                    {
                        //зеленый невидимка без заказа
                        return Color.YellowGreen;
                    }


                    // From here on the document quantity exceeds a positive scan. For example,
                    // Quantity 10, QuantityWE 12 and a scan of 6 give pale turquoise.
                    if ((QuantityScan + QuantityReceived) < Quantity
                        && QuantityScan > decimal.Zero
                        && QuantityWE > QuantityScan)
                    {
                        //мятный - сканируем по 12 
                        return Color.PaleTurquoise;
                    }
                    if ((QuantityScan + QuantityReceived) == Quantity
                        && QuantityScan > decimal.Zero
                        && QuantityWE > QuantityScan)
                    {
                        //зеленый - пересчет больше чем в торг12
                        return Color.MediumAquamarine;
                    }

                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) <= (Quantity + QuantityDeviation)
                        && QuantityScan > decimal.Zero
                        && QuantityWE > QuantityScan)
                    {
                        //зелоно-желтый - в пределах отклонения, >
                        return Color.YellowGreen;
                    }

                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) > (Quantity + QuantityDeviation)
                        && QuantityScan > decimal.Zero
                        && QuantityWE > QuantityScan
                        &&IsNotCheckORQty == false)
                    {
                        //красный по заказу с контролем отклонения, больше чем в торг12
                        return Color.Pink;
                    }

                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) > (Quantity + QuantityDeviation)
                        && QuantityScan > decimal.Zero
                        && QuantityWE > QuantityScan 
                        && IsNotCheckORQty == true)
                    {
                        //без заказа без контроля отклонения, больше чем в торг12
                        return Color.MediumAquamarine;
                    }
                    // Here more was scanned than the document states, and the colour depends only
                    // on S against the order and its allowance.
                    if ((QuantityScan + QuantityReceived) <= Quantity
                        && QuantityScan > decimal.Zero
                        && QuantityScan > decimal.Zero
                        && QuantityWE < QuantityScan)
                    {
                        //перескан
                        return Color.MediumAquamarine;
                    }
                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) <= (Quantity + QuantityDeviation)
                        && QuantityScan > decimal.Zero
                        && QuantityWE < QuantityScan)
                    {
                        //перескан но в пределах откл заказа
                        return Color.YellowGreen;
                    }
                    if ((QuantityScan + QuantityReceived) > Quantity
                        && (QuantityScan + QuantityReceived) > (Quantity + QuantityDeviation)
                        && QuantityScan > decimal.Zero
                        && QuantityWE < QuantityScan)
                    {
                        //перескан и больше чем в заказе
                        return Color.Pink;
                    }
                    // Reached with nothing scanned only when QuantityWE is positive and nothing
                    // was ordered, that is, goods listed in the document but absent from the
                    // order.
                    if (QuantityScan == decimal.Zero
                        && QuantityWE > decimal.Zero
                        && Quantity == decimal.Zero)
                    {
                        //без заказа
                        return Color.Gold;
                    }
                    // Any other supply-document case falls back to the edit colour, for example
                    // QuantityWE 5, Quantity 10 and nothing scanned.
                    return BaseControl.EditColor;
                }

                // Rows without a supply document use only S. With nothing ordered and nothing
                // scanned, S and Quantity are both zero, so such a row is green as well.
                if ((QuantityScan + QuantityReceived) == Quantity)
                {
                    //зеленый - все сканировано
                    return Color.PaleGreen;
                }

                if ((QuantityScan + QuantityReceived) < Quantity
                    && QuantityScan > decimal.Zero)
                {
                    //синий - сканировано, еостались товарЫ
                    return Color.PaleTurquoise;
                }

                if ((QuantityScan + QuantityReceived) > Quantity
                    && (QuantityScan + QuantityReceived) <= (Quantity + QuantityDeviation))
                {
                    //зелоно-желтый - в пределах отклонения
                    return Color.YellowGreen;
                }

                if ((QuantityScan + QuantityReceived) > Quantity
                    && (QuantityScan + QuantityReceived) > (Quantity + QuantityDeviation))
                {
                    //красный - больше отклонения
                    return Color.Pink;
                }

                // Reached when S is below Quantity but nothing has been scanned, for example 10
                // ordered, 4 received earlier and 0 scanned.
                return BaseControl.EditColor;
            }
            set
            {
                OnPropertyChanged("RowColor");
            }
        }


        /// <summary>
        /// A selected row shows the page background instead of its status colour. The setter also
        /// raises RowColor and ArticleFA, so the whole row repaints when selection changes.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                if (IsSelected == false)
                {
                    return RowColor;
                }
                else
                {
                    return BaseControl.BackGroundColor;
                }
            }
            set
            {
                OnPropertyChanged("BackColor");
                OnPropertyChanged("RowColor");
                OnPropertyChanged("ArticleFA");
            }
        }


        /// <summary>
        /// The header text comes from ORCVLogRow.GetMaxPriceHeader, keyed by WithDue.
        /// </summary>
        public string MaxPriceHeader => ORCVLogRow.GetMaxPriceHeader(WithDue);

        /// <summary>
        /// A zero limit disables the check. A null MaxPrice also gives normal text, because C#'s
        /// lifted Price &gt; null is false. With a limit of 100, a price of 120 gives the error
        /// colour.
        /// </summary>
        public Color MaxPriceColor
        {
            get
            {
                if (MaxPrice != decimal.Zero && Price > MaxPrice)
                {
                    return BaseControl.ErrorColor;
                }

                return BaseControl.TextColor;

            }
        }



        /// <summary>
        /// Red flags goods with nothing ordered; ordered goods use maroon.
        /// </summary>
        public Color QuantityColor
        {
            get
            {
                if (Quantity != decimal.Zero)
                {
                    return Color.Maroon;
                }
                return Color.Red;
            }
            set
            {
                OnPropertyChanged("QuantityColor");
            }
        }


        /// <summary>
        /// Bold pairs with the red from QuantityColor for rows with nothing ordered.
        /// </summary>
        public FontAttributes QuantityFA
        {
            get
            {
                if (Quantity != decimal.Zero)
                {
                    return FontAttributes.None;
                }
                else
                {
                    return FontAttributes.Bold;
                }
            }
            set
            {
                OnPropertyChanged("QuantityFA");
            }
        }


        /// <summary>
        /// Tests Quantity, not QuantityWE, the same way QuantityColor does.
        /// </summary>
        public Color QuantityWEColor
        {
            get
            {
                if (Quantity != decimal.Zero)
                {
                    return Color.Maroon;
                }
                return Color.Red;
            }
            set
            {
                OnPropertyChanged("QuantityColor");
            }
        }


        public FontAttributes QuantityWEFA
        {
            get
            {
                if (Quantity != decimal.Zero)
                {
                    return FontAttributes.None;
                }
                else
                {
                    return FontAttributes.Bold;
                }
            }
            set
            {
                OnPropertyChanged("QuantityFA");
            }
        }

        /// <summary>
        /// Works from Quantity minus QuantityScan minus QuantityReceived. With 10 ordered, 6
        /// scanned and 4 received the result is zero, giving sea green. A total of 12 gives -2 and
        /// red, and a total of 8 leaves 2 and maroon.
        /// </summary>
        public Color NotReceivedColor
        {
            get
            {
                decimal qty = Quantity - QuantityScan - QuantityReceived;

                if (qty < decimal.Zero)
                {
                    return Color.Red;
                }

                if (qty == decimal.Zero)
                {
                    return Color.SeaGreen;
                }

                return Color.Maroon;
            }
            set
            {
                OnPropertyChanged("NotReceivedColor");
            }
        }

        /// <summary>
        /// Bold only for excess, matching the red from NotReceivedColor.
        /// </summary>
        public FontAttributes NotReceivedFA
        {
            get
            {
                if (Quantity - QuantityScan - QuantityReceived < decimal.Zero)
                {
                    return FontAttributes.Bold;
                }

                return FontAttributes.None;
            }
            set
            {
                OnPropertyChanged("NotReceivedFA");
            }
        }
    }

}
