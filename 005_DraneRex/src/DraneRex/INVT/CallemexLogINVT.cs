using System;

namespace DraneRex.INVT
{
    /// <summary>
    /// Строка журнала инвентаризации, передаваемая на сервер
    /// </summary>
    [Serializable]
    public class CallemexLogINVT
    {
        /// <summary>
        /// One scanned row as sent to the server; every value is fixed at construction.
        /// </summary>
        public CallemexLogINVT(string barcode, string article, string subarticle, decimal quantityBarcode, decimal quantityScan,
            string comment, DateTime dateScan, string docPK, int posPK, string markCode)
        {
            Barcode = barcode;
            Article = article;
            SubArticle = subarticle;
            QuantityBarcode = quantityBarcode;
            QuantityScan = quantityScan;
            Comment = comment;
            DateScan = dateScan;
            DocPK = docPK;
            // PosPK carries the position in the document given by DocPK.
            PosPK = posPK;
            MarkCode = markCode;
        }

        public string Barcode { get; }
        public string Article { get; }
        public string SubArticle { get; }
        public decimal QuantityBarcode { get; }
        public decimal QuantityScan { get; }
        public string Comment { get; }
        public DateTime DateScan { get; }
        public string DocPK { get; }
        public int PosPK { get; }
        public string MarkCode { get; }
    }
}
