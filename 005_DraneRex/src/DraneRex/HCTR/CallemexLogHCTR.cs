using System;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Лог
    /// </summary>
    [Serializable()]
    public class CallemexLogHCTR
    {
        #region Methods
        /// <summary>
        /// Конструктор
        /// </summary>
        public CallemexLogHCTR(bool isOrder, string barcode, string article, decimal quantity, int categoryID, bool isPrinted, DateTime dateScan,
            decimal showLevel, decimal maxLevel, decimal minLevel, decimal saleRate, decimal reminder, DateTime? supplyDate, decimal orderOffer)
        {
            // The first seven fields are not readonly, unlike the stock-level fields below, but no
            // setters expose them, so they are still fixed from outside the class.
            _isOrder = isOrder;
            _barcode = barcode;
            _article = article;
            _quantity = quantity;
            _categoryID = categoryID;
            _isPrinted = isPrinted;
            _dateScan = dateScan;

            _showLevel = showLevel;
            _maxLevel = maxLevel;
            _minLevel = minLevel;
            _saleRate = saleRate;
            _reminder = reminder;
            // A missing supply date is stored as DateTime.MinValue, the same "no date" value the
            // remain control checks before showing a date.
            if (supplyDate == null)
                _supplyDate = DateTime.MinValue;
            else
                _supplyDate = Convert.ToDateTime(supplyDate);
            // OrderOffer is stored as given; this class does not recompute it from the levels.
            _orderOffer = orderOffer;
        }
        #endregion
        #region Fields
        /// <summary>
        /// Предмет отбора, заказ
        /// </summary>
        private bool _isOrder = false;
        /// <summary>
        /// Бар-код
        /// </summary>
        private string _barcode = null;
        /// <summary>
        /// Артикул
        /// </summary>
        private string _article = null;
        /// <summary>
        /// Количество
        /// </summary>
        private decimal _quantity = default(decimal);
        /// <summary>
        /// Категория (по сотой накладной 
        /// или по причине отклонения товарной матрицы)
        /// </summary>
        private int _categoryID = default(int);
        /// <summary>
        /// Претендент на печать этикетки
        /// </summary>
        private bool _isPrinted = false;
        /// <summary>
        /// Date/time сканирования
        /// </summary>
        private DateTime _dateScan = default(DateTime);
        /// <summary>
        /// Показатель выставления
        /// </summary>
        private readonly decimal _showLevel = default(decimal);
        /// <summary>
        /// Максимальный уровень запаса
        /// </summary>
        private readonly decimal _maxLevel = default(decimal);
        /// <summary>
        /// Минимальный уровень запаса
        /// </summary>
        private readonly decimal _minLevel = default(decimal);
        /// <summary>
        /// Скорость продаж
        /// </summary>
        private readonly decimal _saleRate = default(decimal);
        /// <summary>
        /// Остаток
        /// </summary>
        private readonly decimal _reminder = default(decimal);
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
        /// Предмет отбора, заказ
        /// </summary>
        public bool IsOrder { get { return _isOrder; } }
        /// <summary>
        /// Бар-код
        /// </summary>
        public string Barcode { get { return _barcode; } }
        /// <summary>
        /// Артикул
        /// </summary>
        public string Article { get { return _article; } }
        /// <summary>
        /// Количество
        /// </summary>
        public decimal Quantity { get { return _quantity; } }
        /// <summary>
        /// Категория (по сотой накладной 
        /// или по причине отклонения товарной матрицы)
        /// </summary>
        public int CategoryID { get { return _categoryID; } }
        /// <summary>
        /// Претендент на печать этикетки
        /// </summary>
        public bool IsPrinted { get { return _isPrinted; } }
        /// <summary>
        /// Date/time сканирования
        /// </summary>
        public DateTime DateScan { get { return _dateScan; } }
        /// <summary>
        /// Показатель выставления
        /// </summary>
        public decimal ShowLevel { get { return _showLevel; } }
        /// <summary>
        /// Максимальный уровень запаса
        /// </summary>
        public decimal MaxLevel { get { return _maxLevel; } }
        /// <summary>
        /// Минимальный уровень запаса
        /// </summary>
        public decimal MinLevel { get { return _minLevel; } }
        /// <summary>
        /// Скорость продаж
        /// </summary>
        public decimal SaleRate { get { return _saleRate; } }
        /// <summary>
        /// Остаток
        /// </summary>
        public decimal Reminder { get { return _reminder; } }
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
