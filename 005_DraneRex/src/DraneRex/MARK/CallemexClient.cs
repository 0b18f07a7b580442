using System;

namespace DraneRex.MARK
{
    /// <summary>
    /// Поставщик (контрагент), как его передаёт сервер
    /// </summary>
    [Serializable]
    public class CallemexClient
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public override string ToString() => Name;
    }
}
