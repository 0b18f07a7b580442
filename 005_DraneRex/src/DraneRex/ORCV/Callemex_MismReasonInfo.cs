namespace DraneRex.ORCV
{
    /// <summary>
    /// Итог по причине несоответствия: причина и принятое с ней количество
    /// </summary>
    public class Callemex_MismReasonInfo
    {
        public string Reason { get; set; }

        public string ValueReason { get; set; }
    }
}
