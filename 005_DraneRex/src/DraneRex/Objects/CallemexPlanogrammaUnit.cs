using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Элемент планограммы
    /// </summary>
    [Serializable]
    public class CallemexPlanogrammaUnit
    {
        public int ID { get; set; }
    }
}
