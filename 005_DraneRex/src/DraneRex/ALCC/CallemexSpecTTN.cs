using System;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Позиция ТТН ЕГАИС: алкокод, количество и марки (форма 2)
    /// </summary>
    [Serializable]
    public class CallemexSpecTTN
    {
        public string Identity { get; set; }
        public string AlcCode { get; set; }
        public decimal Quantity { get; set; }
        public CallemexSpecTTNF2[] Items { get; set; }
    }
}
