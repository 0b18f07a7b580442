namespace DraneRex.Objects
{
    /// <summary>
    /// Документ в списке выбора (номер и вид документа).
    /// </summary>
    public class Callemex_Doc
    {
        public string ID { get; set; }
        public string DocType { get; set; }
    }
}
