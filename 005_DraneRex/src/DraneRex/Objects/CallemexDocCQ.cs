using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Соглашение о поставках (документ CQ) с поставщиком
    /// </summary>
    [Serializable]
    public class CallemexDocCQ
    {
        public string ID { get; set; }
        public DateTime CreatedAt { get; set; }
        public int ClientID { get; set; }
        public string ClientName { get; set; }
    }
}
