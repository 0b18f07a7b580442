namespace DraneRex.Objects
{
    /// <summary>
    /// Зона планограммы с товаром
    /// </summary>
    public class Callemex_PGZone
    {
        public int UnitId { get; set; }
        public string Article { get; set; }
    }
}
