using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Накладная поставщика (WE), как её передаёт сервер.
    /// </summary>
    [Serializable]
    public class CallemexDocWE
    {
        public string ID { get; set; }
        public string DocSupplID { get; set; }
        public DateTime CreatedAt { get; set; }
        public int ClientID { get; set; }
        public string ClientName { get; set; }
    }
}
