using System;

namespace DraneRex.Messinger
{
    /// <summary>
    /// Входящее сообщение для терминала
    /// </summary>
    [Serializable]
    public class CallemexMessageIn
    {
    }
}
