using System;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Спецификация документа инвентаризации ИРЗЧ (Md_SpecIWFR)
    /// </summary>
    [Serializable]
    public class CallemexSpecIWFR
    {
        private readonly string _id;
        private readonly int _specItem;
        private readonly int _displayItem;
        private readonly string _article;
        private readonly decimal _quantity;

        /// <summary>
        /// Спецификация документа инвентаризации ИРЗЧ
        /// </summary>
        /// <param name="id">код документа</param>
        /// <param name="specItem">код позиции</param>
        /// <param name="displayItem">код показа</param>
        /// <param name="article">код товаров</param>
        /// <param name="quantity">Кол-во</param>
        public CallemexSpecIWFR(string id, int specItem, int displayItem, string article, decimal quantity)
        {
            _id = id;
            _specItem = specItem;
            _displayItem = displayItem;
            _article = article;
            _quantity = quantity;
        }

        /// <summary>
        /// Код документа
        /// </summary>
        public string Id { get { return _id; }  }

        /// <summary>
        /// Код позиции
        /// </summary>
        public int SpecItem {  get { return _specItem; } }

        /// <summary>
        /// Код показа
        /// </summary>
        public int DisplayItem {  get { return _displayItem; } }

        /// <summary>
        /// Код товара
        /// </summary>
        public string Article {  get { return _article; } }
        
        /// <summary>
        /// Кол-во
        /// </summary>
        public decimal Quantity {  get { return _quantity; } }
    }
}
