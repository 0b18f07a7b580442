using DraneRex.Objects;

#pragma warning disable IDE1006
namespace DraneRex.ORDZ
{
    /// <summary>
    /// Задание заказа в локальной БД (STJobORDZ)
    /// </summary>
    public class Callemex_ORDZJob : Callemex_Job
    {
        public string Commentary { get; set; }

        public override string InfoStr => "Заказ. " + base.InfoStr;
    }
}
