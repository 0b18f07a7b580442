using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Штрихкод товара, как его передаёт сервер.
    /// </summary>
    [Serializable]
    public class CallemexBarCodeRecord1
    {
        public string Barcode { get; }
        public string Article { get; }
        public string SubArticle { get; }
        /// <summary>
        /// Read-only after construction. Quantity may be null, while
        /// CallemexBarCodeData.QuantityBarcode defaults to 1.
        /// </summary>
        public decimal? Quantity { get; }

        public CallemexBarCodeRecord1(string barcode, string article, string subArticle, decimal? quantity)
        {
            Barcode = barcode; Article = article; SubArticle = subArticle; Quantity = quantity;
        }
    }
}
