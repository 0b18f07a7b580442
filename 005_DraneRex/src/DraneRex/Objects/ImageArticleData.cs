using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Изображение товара
    /// </summary>
    [Serializable]
    public class ImageArticleData
    {
        public byte[] Image { get; set; }
    }
}
