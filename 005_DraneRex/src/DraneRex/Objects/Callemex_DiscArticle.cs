namespace DraneRex.Objects
{
    /// <summary>
    /// Артикул уценки товара (STDiscArticle)
    /// </summary>
    public class Callemex_DiscArticle
    {
        public string Article { get; set; }
        public string DiscArticle { get; set; }
        public string DiscName { get; set; }
        /// <summary>
        /// DiscPrice is nullable, so a discount article may have no price.
        /// </summary>
        public decimal? DiscPrice { get; set; }
        public string DiscBarcode { get; set; }
    }
}
