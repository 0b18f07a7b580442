/*
 * Extends the base log row with a scanned quantity and a manual-quantity flag, and runs Empty() on
 * construction.
 */
using DraneRex.Objects;

namespace DraneRex.MARK
{
    /// <summary>
    /// Строка журнала подсчёта кодов маркировки (КИЗ)
    /// </summary>
    public class MARKLogRow : PROCLogRow
    {
        public string Kitu { get; set; }
        public decimal QuantityScan { get; set; }
        public bool IsManualQty { get; set; }

        /// <summary>
        /// Concatenation turns a null Mark into an empty string, so the label alone is returned.
        /// </summary>
        public string MarkStr => "КИЗ: " + Mark;

        public MARKLogRow()
        {
            Empty();
        }
    }
}
