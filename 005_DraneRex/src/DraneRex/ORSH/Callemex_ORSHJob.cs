using DraneRex.Core;
using DraneRex.Objects;
using System;

#pragma warning disable IDE1006
namespace DraneRex.ORSH
{
    /// <summary>
    /// Отгрузка товаров по заказу от клиента ("OC") или по заказу поставщику ("OR")
    /// </summary>
    public class Callemex_ORSHJob : Callemex_Job
    {
        public string DocID { get; set; }
        public string DocType { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool IsOCAccepted { get; set; }
        public string ClientName { get; set; }
        public DateTime DeliveryTime { get; set; }

        /// <summary>
        /// Any DocType other than "OC" is labelled as a supplier.
        /// </summary>
        public string ClientNameFull => (DocType == "OC" ? "Клиент: " : "Поставщик: ") + ClientName;

        /// <summary>
        /// DateTime.MinValue means no delivery time and gives an empty string.
        /// </summary>
        public string DeliveryTimeStr => DeliveryTime == DateTime.MinValue ? string.Empty : "Доставка: " + ServiceFunc.DateTimeToStrShort(DeliveryTime);
    }
}
