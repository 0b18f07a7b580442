/*
 * Describes one line of a transfer document's specification: its id, its position number and
 * displayed number, the article, the ordered quantity and the quantity already passed on. All
 * fields are readonly and are filled by the single constructor.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;

namespace DraneRex.IWTO
{
    [Serializable]
    public class CallemexSpecIWTO
    {
        private readonly string _id;
        public string Id
        {
            get { return _id; }
        }

        /// <summary>
        /// SpecItem and DisplayItem are separate values, so the number shown to the user need not
        /// match the position number.
        /// </summary>
        private readonly int _specItem;//Номер в спецификации
        public int SpecItem
        {
            get { return _specItem; }
        }

        private readonly int _displayItem;//Отображаемый номер
        public int DisplayItem
        {
            get { return _displayItem; }
        }

        private readonly string _article;//Артикул
        public string Article
        {
            get { return _article; }
        }

        private readonly decimal _quantity;//Заказано (шт)
        public decimal Quantity
        {
            get { return _quantity; }
        }

        /// <summary>
        /// Stored as decimal like Quantity, so fractional amounts are kept exactly.
        /// </summary>
        private readonly decimal _qtyTransmited;//Передано (шт)
        public decimal QtyTransmited
        {
            get { return _qtyTransmited; }
        }

        public CallemexSpecIWTO(string id, int specItem, int displayItem, 
            string article, decimal quantity, decimal qtyTransmited)
        {
            _id = id;
            _specItem = specItem;
            _displayItem = displayItem;
            _article = article;
            _quantity = quantity;
            _qtyTransmited = qtyTransmited;
        }
    }
}
