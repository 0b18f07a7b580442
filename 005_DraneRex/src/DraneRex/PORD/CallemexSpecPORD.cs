using System;

#pragma warning disable IDE1006
namespace DraneRex.PORD
{
    /// <summary>
    /// Строка предзаказа, передаваемая на сервер
    /// </summary>
    [Serializable]
    public class CallemexSpecPORD
    {
        /// <summary>
        /// Stock levels and sale rate are sent with each line alongside the quantity. All values
        /// are fixed at construction.
        /// </summary>
        public CallemexSpecPORD(string article, decimal quantity, decimal remainStart, decimal price, decimal showLevel, decimal maxLevel, decimal minLevel, decimal saleRate)
        {
            Article = article;
            Quantity = quantity;
            RemainStart = remainStart;
            Price = price;
            ShowLevel = showLevel;
            MaxLevel = maxLevel;
            MinLevel = minLevel;
            SaleRate = saleRate;
        }

        public string Article { get; }
        public decimal Quantity { get; }
        public decimal RemainStart { get; }
        public decimal Price { get; }
        public decimal ShowLevel { get; }
        public decimal MaxLevel { get; }
        public decimal MinLevel { get; }
        public decimal SaleRate { get; }
    }
}
