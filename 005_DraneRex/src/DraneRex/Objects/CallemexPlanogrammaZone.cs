using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Зона планограммы
    /// </summary>
    [Serializable]
    public class CallemexPlanogrammaZone
    {
    }
}
