using DraneRex.Objects;

namespace DraneRex.INVTF
{
    /// <summary>
    /// Задание инвентаризации по файлам; отослано - файлы журнала и спецификации выгружены
    /// </summary>
    public class Callemex_INVTFJob : Callemex_Job
    {
        public override string InfoStr => "Инвентаризация по файлам. " + base.InfoStr;
    }
}
