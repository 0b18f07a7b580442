namespace DraneRex.Objects
{
    /// <summary>
    /// Штрихкод товара из локальной БД.
    /// </summary>
    public class Callemex_Barcode
    {
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public int Type { get; set; }
        public bool IsCurrent { get; set; }
        public bool IsWeight { get; set; }
    }
}
