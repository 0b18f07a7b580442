namespace DraneRex.Objects
{
    /// <summary>
    /// Дополнительное свойство товара из локальной БД (STCardProperties)
    /// </summary>
    public class Callemex_Props
    {
        public string Article { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
