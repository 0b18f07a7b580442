namespace DraneRex.Objects
{
    /// <summary>
    /// Префикс весового штрихкода: за префиксом идут код товара и вес (в граммах).
    /// </summary>
    public class CallemexBCParam
    {
        public string Prefix { get; set; }
        public int CodeLength { get; set; } = 5;
        public int WeightLength { get; set; } = 5;
    }
}
