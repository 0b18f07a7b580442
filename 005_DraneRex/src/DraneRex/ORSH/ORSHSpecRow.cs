/*
 * Extends the base spec row with a shipped quantity and an acceptance flag, and derives display
 * values from them: ordered-and-shipped text, the count still to ship, which columns show, and a
 * row colour that tracks scan progress. When the row is selected, its back colour is replaced by
 * the shared background colour. The second class is a plain carrier of barcode data with
 * quantities and flags.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
namespace DraneRex.ORSH
{
    public class ORSHSpecRow : PROCSpecRow
    {

        public decimal QuantityShipped { get; set; }
        public string QuantityAndShipedStr { get { return QuantityStr + "/" + QuantityShipedStr; } }
        public string QuantityShipedStr { get { return QuantityShipped.ToQuantityStr(); } }
        /// <summary>
        /// Can go negative when more is scanned than is still due; for example, 10 ordered, 3
        /// shipped and 4 scanned gives 3.
        /// </summary>
        public string QuantityNotShipedStr { get { return (Quantity - QuantityScan - QuantityShipped).ToQuantityStr(); } }
        public override string Title
        {
            get
            {

                // A row with no Article shows fixed fallback text instead of ShortName.
                return !string.IsNullOrEmpty(Article) ? ShortName : "Неизвестный штрихкод";
            }
        }
        public bool IsOCAccepted { get; set; }

        public bool IsViewNotShipped { get => IsNotPacking && !IsOCAccepted; }
        public bool IsViewOrder { get => !IsOCAccepted; }

        public bool IsViewShipped { get => !IsOCAccepted; }
        public Color RowColor
        {
            get
            {
                if (IsPacking) return Color.Gainsboro;
                if (!IsOCAccepted)
                {
                    // Scans are compared with what is still due: with 10 ordered and 4 shipped, 6
                    // scanned is green, 7 is pink and 2 is turquoise. Zero scanned falls through
                    // to the edit colour.
                    if (Quantity - QuantityShipped == QuantityScan) return Color.PaleGreen;
                    if (Quantity - QuantityShipped < QuantityScan) return Color.Pink;
                    if (QuantityScan > 0) return Color.PaleTurquoise;
                }
                return BaseControl.EditColor;
            }
            // The assigned value is ignored. Setting the property only raises the change notice,
            // so bound views re-read the getter.
            set
            {
                OnPropertyChanged("RowColor");
            }
        }
        public override Color BackColor
        {
            get
            {
                return !IsSelected ? RowColor : BaseControl.BackGroundColor;
            }
            set
            {
                OnPropertyChanged("BackColor");
                OnPropertyChanged("RowColor");
                OnPropertyChanged("ArticleFA");
            }
        }
    }

    public class CallemexBarCodeDataORSH
    {
        public string BarCode { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public decimal Quantity { get; set; }
        public string ShortName { get; set; }
        public decimal QuantityOC { get; set; }
        public decimal QuantityShipped { get; set; }
        public decimal MasurementId { get; set; }
        public int DataType { get; set; }
        public bool IsMarked { get; set; }
        public bool IsNonMarkRemain { get; set; }
        public bool IsOSU { get; set; }
    }
}
