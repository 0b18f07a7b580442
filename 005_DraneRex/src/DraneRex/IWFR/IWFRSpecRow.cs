/*
 * Spec line of the transfer document compared with what has been scanned. It gives the difference
 * as text, picks a row colour from scanned versus expected quantity, and keeps the list of marking
 * codes taken for the line.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;


namespace DraneRex.IWFR
{
    public class IWFRSpecRow : PROCSpecRow
    {
        /// <summary>
        /// Scanned minus expected, so 7 scanned against 10 expected gives -3.
        /// </summary>
        public string QuantityDeviatonStr
        {
            get
            {
                return ServiceFunc.ToQuantityStr(QuantityScan - Quantity);
            }
        }
        public override string Title
        {
            get
            {
                // A row with no article comes from an unrecognised barcode, so a fixed caption is
                // shown instead of a name.
                if (String.IsNullOrEmpty(Article))
                {
                    return String.Format("Неизвестный штрихкод");
                }
                else
                {
                    return this.ShortName;
                }
            }
        }

        /// <summary>
        /// Equal quantities give pale green, more than expected gives gold, a positive shortfall
        /// gives pale turquoise, and zero scanned gives the edit colour. The setter ignores its
        /// value and only raises a change notice.
        /// </summary>
        public Color RowColor
        {
            get
            {
                if (Quantity == QuantityScan)
                {
                    return Color.PaleGreen;
                }
                else if ((QuantityScan - Quantity) > 0)
                {
                    return Color.Gold;
                }
                else if (QuantityScan > 0)
                {
                    return Color.PaleTurquoise;
                }
                return BaseControl.EditColor;
            }
            set
            {
                OnPropertyChanged("RowColor");
            }
        }

        public override Color BackColor
        {
            get
            {
                if (IsSelected)
                {
                    return BaseControl.BackGroundColor;
                }
                else
                {
                    return RowColor;
                }
            }
            // The assigned value is ignored; setting it just tells bindings to re-read the colours
            // and `ArticleFA`.
            set
            {
                OnPropertyChanged("BackColor");
                OnPropertyChanged("RowColor");
                OnPropertyChanged("ArticleFA");
            }
        }

        private List<IWFRSpecTobaccoRow> _markCodes;

        /// <summary>
        /// The list is created on first access and is never null.
        /// </summary>
        public List<IWFRSpecTobaccoRow> MarkCodes
        {
            get
            {
                if (_markCodes == null)
                {
                    _markCodes = new List<IWFRSpecTobaccoRow>();
                }
                return _markCodes;
            }
        }

        public void AddMarkCode(IWFRSpecTobaccoRow row)
        {
            MarkCodes.Add(row);
        }

        /// <summary>
        /// Special characters are stripped from the search code and from each stored code (through
        /// `MarkCodeR`) before comparing. `SingleOrDefault` throws if two stored entries match.
        /// </summary>
        public bool IsContainMark(string markCode)
        {
            if (String.IsNullOrEmpty(markCode) || MarkCodes.Count == 0)
            {
                return false; 
            }
            markCode = ServiceFunc.RemoveKIZSpecChars(markCode);
            if (MarkCodes.SingleOrDefault(x => x.MarkCodeR == markCode) != null)
            {
                return true;
            }
            return false;
        }

        public void AddQuantityBarcode(decimal quantity)
        {

            QuantityScan += quantity;
        }
    }

    /// <summary>
    /// One marking code taken against a spec item, with its quantity.
    /// </summary>
    public class IWFRSpecTobaccoRow
    {
        public int SpecItem { get; set; }
        public string MarkCode { get; set; }
        public decimal Quantity { get; set; }

        /// <summary>
        /// Worked out again on every read from the current `MarkCode`.
        /// </summary>
        public string MarkCodeR { get => ServiceFunc.RemoveKIZSpecChars(MarkCode); }
    }
}
