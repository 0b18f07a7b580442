namespace DraneRex.Objects
{
    /// <summary>
    /// Данные товара по штрихкоду из локальной БД.
    /// </summary>
    public class CallemexBarCodeData
    {
        public string Barcode { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// A barcode is one unit unless a pack size is given.
        /// </summary>
        public decimal QuantityBarcode { get; set; } = decimal.One;
        /// <summary>
        /// The ORSH process replaces this with the order quantity not yet shipped.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public int MeasurementId { get; set; }
        public bool IsWeight { get; set; }
        public bool IsMarked { get; set; }
        public int CardType { get; set; }
        public string Layout { get; set; }
        public decimal Remain { get; set; }
        public decimal ShowLevel { get; set; }
        public bool IsAlcohol { get; set; }
    }
}
