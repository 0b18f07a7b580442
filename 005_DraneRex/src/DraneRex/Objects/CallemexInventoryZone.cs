using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Зона инвентаризации планограммы
    /// </summary>
    [Serializable]
    public class CallemexInventoryZone
    {
        public int ZoneID { get; set; }
    }
}
