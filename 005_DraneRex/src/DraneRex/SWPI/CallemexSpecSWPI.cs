/*
 * Describes one specification line of a document as an immutable serializable object: its id, a
 * spec item number, a display item number, the article, and two decimal quantities, one actual and
 * one requested.
 */
using System;

namespace DraneRex.SWPI
{
    [Serializable]
    public class CallemexSpecSWPI
    {
        private readonly string _id;
        /// <summary>
        /// The spec item number and the display number are stored separately, so the order in which
        /// lines are shown need not follow the spec numbering.
        /// </summary>
        private readonly int _specItem;
        private readonly int _displayItem;
        private readonly string _article;
        /// <summary>
        /// Quantity and requested quantity are independent values, and nothing here ties one to the
        /// other.
        /// </summary>
        private readonly decimal _quantity;
        private readonly decimal _requestedQuantity;


        public CallemexSpecSWPI(string id, int specItem, int displayItem, string article, decimal quantity, decimal requestedQuantity)
        {
            _id = id;
            _specItem = specItem;
            _displayItem = displayItem;
            _article = article;
            _quantity = quantity;
            _requestedQuantity = requestedQuantity;
        }

        public string Id
        {
            get { return _id; }
        }

        public int SpecItem
        {
            get { return _specItem; }
        }

        public int DisplayItem
        {
            get { return _displayItem; }
        }

        public string Article
        {
            get { return _article; }
        }

        public decimal Quantity
        {
            get { return _quantity; }
        }

        public decimal RequestedQuantity
        {
            get { return _requestedQuantity; }
        }
    }
}
