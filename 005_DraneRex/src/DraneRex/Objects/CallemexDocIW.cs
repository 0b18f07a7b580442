using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Накладная на перемещение (IW), как её передаёт сервер.
    /// </summary>
    [Serializable]
    public class CallemexDocIW
    {
        public string ID { get; set; }
        public DateTime CreatedAt { get; set; }
        public int LocIDFrom { get; set; }
        public string LocNameFrom { get; set; }
    }
}
