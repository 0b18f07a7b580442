using DraneRex.Objects;

namespace DraneRex.OINV
{
    /// <summary>
    /// Строка журнала контроля остатков
    /// </summary>
    public class OINVLogRow : PROCLogRow
    {
        public OINVLogRow Copy() => (OINVLogRow)MemberwiseClone();
    }
}
