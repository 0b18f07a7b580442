using DraneRex.Core;
using DraneRex.Objects;
using System;

#pragma warning disable IDE1006
namespace DraneRex.OCPI
{
    /// <summary>
    /// Комплектация заказа клиента: заказ, доставка и её согласование с клиентом
    /// </summary>
    public class Callemex_OCPIJob : Callemex_Job
    {
        public string DocID { get; set; }
        public string ClientName { get; set; }
        public string DeliveryAddress { get; set; }
        public DateTime SupplyDate { get; set; }
        public string SupplyTime { get; set; }
        public DateTime NewSupplyDate { get; set; }
        public string NewSupplyTime { get; set; }
        public bool IsAgree { get; set; }
        public bool IsCanceled { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string FullName { get; set; }
        public string DeliveryTimeComment { get; set; }

        /// <summary>
        /// Alias of DataBaseAndUser from the base job.
        /// </summary>
        public string BDAndUser => DataBaseAndUser;

        public string SupplyTimeStr => SafeString.AvoidNull(SupplyTime);

        public string NewSupplyTimeStr => SafeString.AvoidNull(NewSupplyTime);

        /// <summary>
        /// DateTime.MinValue means no supply date and gives an empty string. Trim drops the
        /// separating space when the time part is blank.
        /// </summary>
        public string SupplyDateTimeStrShort => SupplyDate == DateTime.MinValue ? string.Empty : (ServiceFunc.DateToStr(SupplyDate) + " " + SupplyTimeStr).Trim();
    }
}
