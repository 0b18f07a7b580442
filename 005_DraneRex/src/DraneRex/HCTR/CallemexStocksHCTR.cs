using System;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Запас в магазине
    /// </summary>
    [Serializable()]
    public class CallemexStocksHCTR
    {
        #region Methods
        /// <summary>
        /// Конструктор
        /// </summary>
        public CallemexStocksHCTR(string article, decimal reminder, decimal showLevel, decimal maxLevel, decimal minLevel, decimal saleRate, 
            decimal packSize, bool isInMatrix, decimal minQuantity, decimal supplRemain)
        {
            // Immutable once built: all fields are readonly and the properties have no setters.
            // Any change needs a new instance.
            _article = article;
            _reminder = reminder;
            _showLevel = showLevel;
            _maxLevel = maxLevel;
            _minLevel = minLevel;
            _saleRate = saleRate;
            _packSize = packSize;
            _isInMatrix = isInMatrix;
            _minQuantity = minQuantity;
            // SupplRemain is displayed only when it is zero or more. A negative value therefore
            // stands for "no supplier stock figure" on screen.
            _supplRemain = supplRemain;
        }
        #endregion
        #region Fields
        /// <summary>
        /// Integration ID артикула
        /// </summary>
        private readonly string _article = null;
        /// <summary>
        /// Остаток
        /// </summary>
        private readonly decimal _reminder = default(decimal);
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
        /// Размер упаковки
        /// </summary>
        private readonly decimal _packSize = default(decimal);
        /// <summary>
        /// в матрице
        /// </summary>
        private readonly bool _isInMatrix = false;
        /// <summary>
        /// Минимальное кол-во для заказа
        /// </summary>
        private readonly decimal _minQuantity = default(decimal);
        /// <summary>
        /// Доступно заказать
        /// </summary>
        private readonly decimal _supplRemain = default(decimal);
        #endregion
        #region Property
        /// <summary>
        /// Integration ID артикула
        /// </summary>
        public string Article { get { return _article; } }
        /// <summary>
        /// Остаток
        /// </summary>
        public decimal Reminder { get { return _reminder; } }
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
        /// Размер упаковки
        /// </summary>
        public decimal PackSize { get { return _packSize; } }
        /// <summary>
        /// в матрице
        /// </summary>
        public bool IsInMatrix { get { return _isInMatrix; } }
        /// <summary>
        /// Минимальное кол-во для заказа
        /// </summary>
        public decimal MinQuantity { get { return _minQuantity; } }
        /// <summary>
        /// Доступно заказать
        /// </summary>
        public decimal SupplRemain { get { return _supplRemain; } }
        #endregion
    }
}
