using System;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Строка журнала приёма товаров по заказу для передачи на сервер
    /// </summary>
    [Serializable]
    public class CallemexLogORCV
    {
        public string Barcode { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public decimal QuantityBarcode { get; set; }
        public decimal QuantityScan { get; set; }
        public DateTime DateScan { get; set; }
        public DateTime DateFitness { get; set; }
        public string DocPK { get; set; }
        public int PosPK { get; set; }
        public string MarkCode { get; set; }
        public string Kitu { get; set; }

        /// <summary>
        /// Причина несоответствия (брак); null - принято
        /// </summary>
        public int? IdMismReason { get; set; }
    }
}
