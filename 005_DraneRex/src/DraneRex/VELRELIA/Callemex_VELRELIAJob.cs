using DraneRex.Objects;

namespace DraneRex.VELRELIA
{
    /// <summary>
    /// Настройки справки о товаре: режим поиска и наличие планограммы у места хранения
    /// </summary>
    public class Callemex_VELRELIAJob : Callemex_Job
    {
        public int Mode { get; set; }
        public bool IsByPG { get; set; }
    }
}
