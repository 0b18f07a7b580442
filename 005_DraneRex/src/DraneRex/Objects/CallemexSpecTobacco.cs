using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Марка (КИЗ) позиции спецификации документа
    /// </summary>
    [Serializable]
    public class CallemexSpecTobacco
    {
        /// <summary>
        /// Позиция спецификации документа
        /// </summary>
        public int SpecItem { get; set; }

        /// <summary>
        /// Код марки
        /// </summary>
        public string MarkCode { get; set; }

        /// <summary>
        /// Количество по марке
        /// </summary>
        public decimal Quantity { get; set; }
    }
}
