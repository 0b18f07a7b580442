using System;

namespace DraneRex.ORSH
{
    /// <summary>
    /// Заказ на отгрузку: от клиента ("OC") или поставщику ("OR")
    /// </summary>
    [Serializable]
    public class CallemexDocORSH
    {
        public string Id { get; set; }
        public string DocType { get; set; }
        public DateTime CreatedAt { get; set; }
        public string ClientName { get; set; }
        public DateTime DeliveryTime { get; set; }
        public bool IsOCAccepted { get; set; }
        public CallemexSpecORSH[] Specification { get; set; }
    }
}
