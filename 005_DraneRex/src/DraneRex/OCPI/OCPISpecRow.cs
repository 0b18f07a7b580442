/*
 * One product line of an OCPI order, holding the ordered quantity from the base row, the assembled
 * quantity, availability and stock, plus any scanned marks. Derived properties turn these into
 * display strings, totals and a status colour, and Refresh raises change events for the
 * assembled-quantity views after edits. Comparison helpers let a copy be checked against the row
 * it came from.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DraneRex.OCPI
{
    public class OCPISpecRow : PROCSpecRow
    {
        public int SpecItem { get; set; }

        public decimal RealQuantity { get; set; }

        public bool IsAvaliable { get; set; }

        public decimal Remain { get; set; }

        public bool IsNotAvaliable => !IsAvaliable;

        /// <summary>
        /// True only for an unavailable row that is still short of its ordered quantity.
        /// </summary>
        public bool IsNotAvaliableOrFilled => IsNotAvaliable && Quantity > RealQuantity;

        public List<OCPISpecMarkRow> Marks { get; set; }

        public List<OCPISpecAlcoRow> AlcoMarks { get; set; }

        public string Layout { get; set; }

        public bool IsLayout => !string.IsNullOrEmpty(Layout);

        /// <summary>
        /// Row height is 30% of the minimum edit size, converted to pixels.
        /// </summary>
        public int LayoutHeight => Convert.ToInt32(MainActivity.BaseControl.GetPxSize(0.3 * MainActivity.BaseControl.MinSizeEdit));

        public void Refresh()
        {
            OnPropertyChanged("RealQuantity");
            OnPropertyChanged("RowColor");
            OnPropertyChanged("BackColor");
            OnPropertyChanged("RealQuantityStr");
            OnPropertyChanged("RealQuantitySumStr");
        }

        /// <summary>
        /// Marked rows count the quantities of their marks, alcohol rows count their alcohol marks,
        /// and other rows use RealQuantity; marks of 1 and 2 give 3.
        /// </summary>
        public decimal RealQuantityEx
        {
            get
            {
                if (IsMarked)
                {
                    if (Marks == null || Marks.Count == 0)
                        return 0.0M;
                    decimal realQuantityEx = 0.0M;
                    foreach (OCPISpecMarkRow mark in Marks)
                        realQuantityEx += mark.Quantity;
                    return realQuantityEx;
                }
                if (!IsAlcohol)
                    return RealQuantity;
                return AlcoMarks == null || AlcoMarks.Count == 0 ? 0M : (decimal)AlcoMarks.Count;
            }
        }

        /// <summary>
        /// Marks and AlcoMarks are not copied, so a marked or alcohol copy reports a RealQuantityEx
        /// of 0 until marks are attached.
        /// </summary>
        public OCPISpecRow CopyWithoutMark() => new OCPISpecRow()
        {
            DisplayItem = DisplayItem,
            SpecItem = SpecItem,
            Article = Article,
            ShortName = ShortName,
            Quantity = Quantity,
            RealQuantity = RealQuantity,
            Price = Price,
            IsAvaliable = IsAvaliable,
            Remain = Remain,
            IsMarked = IsMarked,
            IsAlcohol = IsAlcohol,
            IsEdit = IsEdit,
            Layout = Layout
        };

        public bool IsEqualMarkAndQty(OCPISpecRow baseRow)
        {
            // Because && binds tighter than ||, a quantity difference only counts for unmarked
            // rows, while an availability difference always fails the match.
            if (baseRow.RealQuantity != RealQuantity && !baseRow.IsMarked || baseRow.IsAvaliable != IsAvaliable)
                return false;
            if (baseRow.IsMarked)
            {
                // Marked rows must have the same number of marks, and each mark of baseRow must
                // match exactly one mark here; SingleOrDefault throws if a mark occurs twice in
                // this list.
                if (baseRow.Marks.Count != Marks.Count)
                    return false;
                foreach (OCPISpecMarkRow mark in baseRow.Marks)
                {
                    if (Marks.SingleOrDefault(x => x.Mark == mark.Mark) == null)
                        return false;
                }
            }
            return true;
        }

        public bool IsEdit { get; set; } = true;

        /// <summary>
        /// Shows the mark-aware quantity, while RealQuantitySumStr below prices the plain
        /// RealQuantity.
        /// </summary>
        public string RealQuantityStr => ServiceFunc.ToQuantityStr(RealQuantityEx);

        public string RemainStr => ServiceFunc.ToQuantityStr(Remain);

        public override string Title => !string.IsNullOrEmpty(Article) ? ShortName : "Неизвестный штрихкод";

        public string QuantitySumStr => ServiceFunc.ToPriceStr(Price * Quantity);

        public string RealQuantitySumStr => ServiceFunc.ToPriceStr(Price * RealQuantity);

        public override Color BackColor
        {
            get => IsSelected ? BaseControl.BackGroundColor : RowColor;
            set => OnPropertyChanged("BackColor");
        }

        /// <summary>
        /// With 5 ordered on an available row, the colour is EditColor at 0, Khaki at 3, PaleGreen
        /// at 5 and LightBlue at 7; an unavailable row with nothing assembled is Gainsboro.
        /// </summary>
        public Color RowColor
        {
            get
            {
                if (!IsAvaliable && RealQuantity == 0M)
                    return Color.Gainsboro;
                // A partial count is Khaki when the item is available and LightSteelBlue when it
                // is marked unavailable.
                if (RealQuantity > 0M && RealQuantity < Quantity)
                    return IsAvaliable ? Color.Khaki : Color.LightSteelBlue;
                if (Quantity == RealQuantity)
                    return Color.PaleGreen;
                return Quantity < RealQuantity ? Color.LightBlue : BaseControl.EditColor;
            }
        }

        /// <summary>
        /// Matches when the search text occurs in either the article or the short name.
        /// </summary>
        public override bool FindRow(string findStr)
        {
            if (ServiceFunc.FindSubStrInStr(Article, findStr, true))
                return true;
            return ServiceFunc.FindSubStrInStr(ShortName, findStr, true);
        }
    }
}
