using System;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Заказ клиента на комплектацию
    /// </summary>
    [Serializable]
    public class CallemexDocOCPI
    {
        /// <summary>
        /// Becomes the job's DocID and the ID key of the order's rows in the local spec and mark
        /// tables.
        /// </summary>
        public string Id { get; set; }
        public DateTime CreatedAt { get; set; }
        public string ClientName { get; set; }
        public string DeliveryAddress { get; set; }
        public DateTime SupplyDate { get; set; }
        public string SupplyTime { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string FullName { get; set; }
        public string DeliveryTimeComment { get; set; }
        /// <summary>
        /// May be null; it is then stored as an empty specification.
        /// </summary>
        public CallemexSpecOCPI[] Specification { get; set; }
    }
}
