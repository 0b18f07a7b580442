using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// УПД на приход (UI), как его передаёт сервер.
    /// </summary>
    [Serializable]
    public class CallemexDocUI
    {
        public string ID { get; set; }
        public string DocSupplID { get; set; }
        public DateTime CreatedAt { get; set; }
        public int ClientID { get; set; }
        public string ClientName { get; set; }
    }
}
