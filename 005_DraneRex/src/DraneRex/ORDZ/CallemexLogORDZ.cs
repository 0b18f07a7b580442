/*
 * Order line pairing an article with its ordered quantity; both values are set once by the
 * constructor and can only be read afterwards.
 */
using System;

#pragma warning disable IDE1006 // Naming Styles
namespace DraneRex.ORDZ
{
    /// <summary>
    /// Строка заказа: артикул и заказанное количество
    /// </summary>
    [Serializable]
    public class CallemexLogORDZ
    {
        public CallemexLogORDZ(string article, decimal quantity)
        {
            Article = article;
            Quantity = quantity;
        }

        public string Article { get; }
        public decimal Quantity { get; }
    }
}
