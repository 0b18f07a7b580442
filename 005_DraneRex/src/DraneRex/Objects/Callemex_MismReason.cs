using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Причина несоответствия (брака) при приёме
    /// </summary>
    [Serializable]
    public class Callemex_MismReason
    {
        public int Id { get; set; }

        public string Reason { get; set; }
    }
}
