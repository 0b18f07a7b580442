using System.Collections.Generic;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Позиция ТТН задания из локальной БД с её марками
    /// </summary>
    public class Callemex_SpecTTN
    {
        public string Identity { get; set; }
        public string AlcCode { get; set; }
        public decimal Quantity { get; set; }
        public List<string> Marks { get; set; } = new List<string>();
    }
}
