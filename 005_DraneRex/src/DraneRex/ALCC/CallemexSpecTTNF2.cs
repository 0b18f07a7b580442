using System;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Марка позиции ТТН ЕГАИС (справка 2) и короб, в котором она пришла
    /// </summary>
    [Serializable]
    public class CallemexSpecTTNF2
    {
        public int Item { get; set; }
        public string MarkCode { get; set; }
        public string BoxNumber { get; set; }
    }
}
