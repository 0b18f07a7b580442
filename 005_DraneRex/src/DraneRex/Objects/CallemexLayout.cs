using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Место размещения (ячейка) товара
    /// </summary>
    [Serializable]
    public class CallemexLayout
    {
        public string Article { get; }
        public string Description { get; }

        /// <summary>
        /// Both values are fixed at construction; Article ties the description to a product.
        /// </summary>
        public CallemexLayout(string article, string description)
        {
            Article = article;
            Description = description;
        }
    }
}
