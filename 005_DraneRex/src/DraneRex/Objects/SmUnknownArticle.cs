namespace DraneRex.Objects
{
    /// <summary>
    /// Штрихкод, не найденный в локальной БД, и то, что о нём узнали за время задания.
    /// </summary>
    public class SmUnknownArticle
    {
        public string Barcode { get; }
        public string Article { get; }
        public string SubArticle { get; }
        public decimal QuantityBarcode { get; }
        public string ShortName { get; }

        public SmUnknownArticle(string barcode, string article, string subArticle, decimal quantityBarcode, string shortName)
        {
            Barcode = barcode; Article = article; SubArticle = subArticle; QuantityBarcode = quantityBarcode; ShortName = shortName;
        }

        public SmUnknownArticle(string barcode) : this(barcode, string.Empty, string.Empty, decimal.One, string.Empty) { }
    }
}
