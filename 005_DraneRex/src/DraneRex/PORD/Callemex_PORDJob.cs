using System;
using DraneRex.Objects;

#pragma warning disable IDE1006
namespace DraneRex.PORD
{
    /// <summary>
    /// Задание предзаказа от клиента в локальной БД (STJobPORD)
    /// </summary>
    public class Callemex_PORDJob : Callemex_Job
    {
        public string Commentary { get; set; }

        /// <summary>
        /// Время, к которому клиент ждёт заказ
        /// </summary>
        public DateTime OrderTime { get; set; }

        public bool IsOrderForwarding { get; set; }

        public bool IsRemain { get; set; }

        public override string InfoStr => "Предзаказ от клиента. " + base.InfoStr;
    }
}
