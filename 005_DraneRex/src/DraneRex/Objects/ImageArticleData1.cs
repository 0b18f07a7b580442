using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Товар, у которого есть изображение
    /// </summary>
    [Serializable]
    public class ImageArticleData1
    {
        public string Article { get; set; }
    }
}
