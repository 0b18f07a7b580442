using System;
using DraneRex.Core;

namespace DraneRex.Objects
{
    /// <summary>
    /// Позиция упаковочного листа.
    /// </summary>
    [Serializable]
    public class Callemex_SpecPK
    {
        public string DocID { get; set; }
        public int SpecItem { get; set; }
        public string Barcode { get; set; }
        public string Article { get; set; }
        public string ShortName { get; set; }
        public decimal Quantity { get; set; }
        public bool IsMarked { get; set; }
        public bool IsAlcohol { get; set; }
        public string QuantityStr => ServiceFunc.ToQuantityStr(Quantity);
        /// <summary>
        /// Marked items get the check image; unmarked ones get an empty file name.
        /// </summary>
        public string MarkImage => IsMarked ? "Valid1.png" : string.Empty;
    }
}
