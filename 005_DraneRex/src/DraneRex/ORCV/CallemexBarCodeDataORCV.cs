/*
 * Holds one barcode's data as plain settable properties with no logic of its own: the article and
 * sub-article, short name, several quantities, price limits, marking flags and display settings.
 */
namespace DraneRex.ORCV
{
    public class CallemexBarCodeDataORCV
    {
        public string BarCode { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public decimal Quantity { get; set; }
        public string ShortName { get; set; }
        public decimal QuantityOR { get; set; }
        public decimal QuantityDeviation { get; set; }
        public decimal QuantityReceived { get; set; }
        public decimal MaxPrice { get; set; }
        public bool? WithDue { get; set; }
        public decimal Price { get; set; }
        public decimal QuantityWE { get; set; }
        /// <summary>
        /// Declared as decimal here, whereas ORCVSpecRow.MasurementId is an int, so copying one
        /// into the other needs an explicit conversion.
        /// </summary>
        public decimal MasurementId { get; set; }
        public int DataType { get; set; }
        public bool IsMarked { get; set; }
        public bool IsNonMarkRemain { get; set; }
        public bool IsOSU { get; set; }
        public string Layout { get; set; }
        public decimal Remain { get; set; }
        public decimal ShowLevel { get; set; }
        public decimal QuantityKITU { get; set; }
        public decimal QuantityKIZ { get; set; }
    }
}
