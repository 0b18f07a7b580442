namespace DraneRex.Objects
{
    /// <summary>
    /// Вложенный документ (строка STInsertionDoc)
    /// </summary>
    public class Callemex_Insertions
    {
        public string Path { get; set; }
        public bool IsSended { get; set; }
    }
}
