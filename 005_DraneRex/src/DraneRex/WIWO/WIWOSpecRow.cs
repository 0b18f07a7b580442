using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Итог подсчёта по товару; неизвестный штрихкод считается отдельной строкой
    /// </summary>
    public class WIWOSpecRow : PROCSpecRow
    {
        /// <summary>
        /// Артикул товара, а для неизвестного штрихкода - сам штрихкод
        /// </summary>
        public string GoodsID { get; set; }

        public override string Title => string.IsNullOrEmpty(Article) ? "Неизвестный штрихкод " + GoodsID : Article + " " + ShortName;

        public bool FindRowArticle(string article) => Article == article;

        public bool FindRowBarcode(string barcode) => GoodsID == barcode;

        public override bool FindRow(string text) => base.FindRow(text) || ServiceFunc.FindSubStrInStr(GoodsID, text, false);
    }
}
