namespace DraneRex.Objects
{
    /// <summary>
    /// Классификатор из локальной БД с признаком загруженных товаров (IsFilled)
    /// </summary>
    public class Callemex_ClassifF
    {
        public int ID { get; set; }
        public string Tree { get; set; }
        public string Name { get; set; }
        public string NormTree { get; set; }
        public bool IsFilled { get; set; }
    }
}
