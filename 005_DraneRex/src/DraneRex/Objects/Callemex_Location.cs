namespace DraneRex.Objects
{
    /// <summary>
    /// Место хранения из локальной БД
    /// </summary>
    public class Callemex_Location
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
