using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.OINV
{
    /// <summary>
    /// Строка спецификации контроля остатков: остаток на сервере и пересчитанное количество
    /// </summary>
    public class OINVSpecRow : PROCSpecRow
    {
        public string Barcode { get; set; }
        public decimal Remain { get; set; }

        public override string Title => string.IsNullOrEmpty(ShortName) ? "Неизвестный штрихкод " + Barcode : ShortName;
        public string RemainStr => ServiceFunc.ToQuantityStr(Remain);

        /// <summary>
        /// Отклонение: пересчитано минус остаток, например 3 - 5 = -2
        /// </summary>
        public string DeviationStr => ServiceFunc.ToQuantityStr(QuantityScan - Remain);

        public override Color BackColor
        {
            // Selection wins; otherwise the row is green when the scanned count equals the remain.
            get { return IsSelected ? BaseControl.BackGroundColor : QuantityScan == Remain ? Color.PaleGreen : BaseControl.EditColor; }
            // The value is ignored. The setter only raises a change event so that bindings read
            // the getter again.
            set { OnPropertyChanged(nameof(BackColor)); }
        }

        public OINVSpecRow Copy() => (OINVSpecRow)MemberwiseClone();

        public bool FindRowArticle(string article) => Article == article;

        /// <summary>
        /// Only rows without an article match by barcode, which means unknown-barcode rows.
        /// </summary>
        public bool FindRowBarcode(string barcode) => string.IsNullOrEmpty(Article) && Barcode == barcode;
    }
}
