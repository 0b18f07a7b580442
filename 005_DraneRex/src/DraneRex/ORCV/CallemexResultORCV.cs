using System;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Результат приёма товаров по заказу поставщику
    /// </summary>
    [Serializable]
    public class CallemexResultORCV
    {
        public int LocID { get; set; }
        public string Guid { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string UserLogin { get; set; }
        public string DocID { get; set; }

        /// <summary>
        /// Документ поставщика (накладная или УПД), по которому шёл приём
        /// </summary>
        public string DocWEUIID { get; set; }

        public CallemexLogORCV[] Specification { get; set; }
    }
}
