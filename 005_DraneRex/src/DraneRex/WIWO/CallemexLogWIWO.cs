using System;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Строка журнала подсчёта, как её получает сервер
    /// </summary>
    [Serializable]
    public class CallemexLogWIWO
    {
        /// <summary>
        /// Read-only after construction: every value comes through this constructor.
        /// </summary>
        public CallemexLogWIWO(string barcode, string article, string subarticle, decimal quantityBarcode, decimal quantityScan, DateTime dateScan)
        {
            Barcode = barcode;
            Article = article;
            SubArticle = subarticle;
            // QuantityBarcode is the quantity the barcode stands for; QuantityScan is the count
            // read for it.
            QuantityBarcode = quantityBarcode;
            QuantityScan = quantityScan;
            DateScan = dateScan;
        }

        public string Barcode { get; }
        public string Article { get; }
        public string SubArticle { get; }
        public decimal QuantityBarcode { get; }
        public decimal QuantityScan { get; }
        public DateTime DateScan { get; }
    }
}
