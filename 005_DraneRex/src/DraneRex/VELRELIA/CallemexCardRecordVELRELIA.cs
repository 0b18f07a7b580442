using System;
using DraneRex.Objects;

namespace DraneRex.VELRELIA
{
    /// <summary>
    /// Карточка товара для справки: цена, остаток на месте хранения, штрихкоды, свойства и место размещения
    /// </summary>
    [Serializable]
    public class CallemexCardRecordVELRELIA
    {
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// Written to STCard together with Article, SubArticle, ShortName, MeasurementId and
        /// IsWeight.
        /// </summary>
        public decimal Price { get; set; }
        public string Country { get; set; }
        public string Measurement { get; set; }
        public int MeasurementId { get; set; }
        public bool IsWeight { get; set; }
        public int IdClass { get; set; }
        public decimal Remain { get; set; }
        /// <summary>
        /// Null is stored as no barcodes.
        /// </summary>
        public string[] Barcodes { get; set; }
        public CallemexCardProperties[] Properties { get; set; }
        /// <summary>
        /// Null or empty stores no STLayouts row.
        /// </summary>
        public string Layout { get; set; }
        public decimal ShowLevel { get; set; }
    }
}
