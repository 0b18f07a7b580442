using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Задание приёма товаров по заказу поставщику
    /// </summary>
    public class Callemex_ORCVJob : Callemex_Job
    {
        /// <summary>
        /// Код заказа
        /// </summary>
        public string DocID { get; set; }

        public int DocState { get; set; }

        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Поставщик
        /// </summary>
        public int ClientID { get; set; }

        public string ClientName { get; set; }

        /// <summary>
        /// Ожидаемое время поставки
        /// </summary>
        public DateTime SupplyDate { get; set; }

        /// <summary>
        /// Количество заказов группы
        /// </summary>
        public int CountOR { get; set; } = 1;

        /// <summary>
        /// Накладная поставщика (WE) или УПД (UI), по которой идёт приём
        /// </summary>
        public string DocWEUIID { get; set; }

        public string DocWEUIType { get; set; }

        /// <summary>
        /// Номер документа поставщика
        /// </summary>
        public string DocSupplID { get; set; }

        /// <summary>
        /// Документы поставки (накладные поставщика и УПД), выбранные для приёма
        /// </summary>
        public List<Callemex_MARK> DocsSupply { get; set; }

        public bool IsNotCheckORQty { get; set; }

        public bool IsCheckKIZWEUI { get; set; }

        public bool IsCheckKIZOnlyUI { get; set; }

        /// <summary>
        /// Фиксировать причины несоответствия (брак)
        /// </summary>
        public bool IsFixCauseDivergence { get; set; }

        /// <summary>
        /// Уверенная приёмка
        /// </summary>
        public bool IsConfidentReceive { get; set; }

        /// <summary>
        /// Код процесса приёма на сервере
        /// </summary>
        public string ProcessID { get; set; }

        public DraneRex.Core.DocState State => (DraneRex.Core.DocState)DocState;

        public bool IsMultiOR => CountOR > 1;

        public string SupplyDateTimeStr => SupplyDate == DateTime.MinValue ? string.Empty : ServiceFunc.DateTimeToStrShort(SupplyDate);
    }
}
