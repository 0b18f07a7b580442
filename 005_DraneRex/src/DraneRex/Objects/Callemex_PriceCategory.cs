namespace DraneRex.Objects
{
    /// <summary>
    /// Категория товарных предложений из локальной БД.
    /// </summary>
    public class Callemex_PriceCategory
    {
        public int ID { get; set; }
        public string Category { get; set; }
        public bool IsMobile { get; set; }
    }
}
