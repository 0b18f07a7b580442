using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Марка позиции упаковочного листа.
    /// </summary>
    [Serializable]
    public class Callemex_MarkPK
    {
        public string DocID { get; set; }
        public int SpecItem { get; set; }
        public string Mark { get; set; }
    }
}
