using System;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Результат комплектации заказа, передаваемый на сервер
    /// </summary>
    [Serializable]
    public class CallemexResultOCPI
    {
        public int LocID { get; set; }
        /// <summary>
        /// The job GUID. The server looks up an existing process by it before creating a new one.
        /// </summary>
        public string Guid { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string UserLogin { get; set; }
        public string DocID { get; set; }
        public bool IsAgree { get; set; }
        public bool IsCanceled { get; set; }
        /// <summary>
        /// Starts equal to the order's supply date and time and carries the agreed change.
        /// </summary>
        public DateTime NewSupplyDate { get; set; }
        public string NewSupplyTime { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryTimeComment { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Each line carries its marks and alcohol marks, matched by DisplayItem.
        /// </summary>
        public CallemexSpecOCPI[] Specification { get; set; }
    }
}
