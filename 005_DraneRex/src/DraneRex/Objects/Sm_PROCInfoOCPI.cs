namespace DraneRex.Objects
{
    /// <summary>
    /// Строка списка завершённых комплектаций заказов.
    /// </summary>
    public class Sm_PROCInfoOCPI : Sm_PROCInfo
    {
        public string ClientName { get; set; }
    }
}
