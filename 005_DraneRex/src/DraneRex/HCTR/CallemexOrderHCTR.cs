using System;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Заказ
    /// </summary>
    [Serializable()]
    public class CallemexOrderHCTR
    {
        #region Methods
        /// <summary>
        /// Конструктор
        /// </summary>
        public CallemexOrderHCTR(string article, DateTime supplyDate, decimal orderOffer)
        {
            // Immutable order line. The article, supply date and quantity are fixed when it is
            // created.
            _article = article;
            _supplyDate = supplyDate;
            _orderOffer = orderOffer;
        }
        #endregion
        #region Fields
        /// <summary>
        /// Integration ID артикула
        /// </summary>
        private readonly string _article = null;
        /// <summary>
        /// Date поставки
        /// </summary>
        private readonly DateTime _supplyDate = default(DateTime);
        /// <summary>
        /// Количество на заказ
        /// </summary>
        private readonly decimal _orderOffer = default(decimal);
        #endregion
        #region Property
        /// <summary>
        /// Integration ID артикула
        /// </summary>
        public string Article { get { return _article; } }
        /// <summary>
        /// Date поставки
        /// </summary>
        public DateTime SupplyDate { get { return _supplyDate; } }
        /// <summary>
        /// Количество на заказ
        /// </summary>
        public decimal OrderOffer { get { return _orderOffer; } }
        #endregion
    }
}
