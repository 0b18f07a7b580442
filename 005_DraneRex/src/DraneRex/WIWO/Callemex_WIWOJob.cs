using DraneRex.Objects;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Задание произвольного подсчёта в локальной БД
    /// </summary>
    public class Callemex_WIWOJob : Callemex_Job
    {
        public override string InfoStr => "Произвольный подсчёт. " + base.InfoStr;
    }
}
