using System;

namespace DraneRex.IWFR
{
    using DraneRex.Core;

    /// <summary>
    /// Заявка для инвентаризации ИРЗЧ
    /// </summary>
    public class Callemex_IWFRJob : DraneRex.Objects.Callemex_Job
    {
        /// <summary>
        /// Id
        /// </summary>
        public String DocID { get; set; }

        /// <summary>
        /// Состояние документа
        /// </summary>
        public int DocState { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Код места хранения-источника
        /// </summary>
        public int LocIdFrom { get; set; }

        /// <summary>
        /// Место хранения-источник
        /// </summary>
        public String LocNameFrom { get; set; }

        /// <summary>
        /// Код процесса обработки заявки
        /// </summary>
        public String ProcessId { get; set; }

        /// <summary>
        /// Признак закрытия заявки
        /// </summary>
        public bool IsClosed { get; set; }
  
        /// <summary>
        /// Состояние
        /// </summary>
        public DraneRex.Core.DocState State
        {
            // The stored int is cast to DocState as is; a value that matches no named member comes
            // through unchanged.
            get { return (DraneRex.Core.DocState)DocState; }
        }

        /// <summary>
        /// Не закрыта
        /// </summary>
        public bool IsNotClosed { get { return !String.IsNullOrEmpty(this.ProcessId) && !this.IsClosed; } }
    }
}
