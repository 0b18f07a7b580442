using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Дополнительное свойство карточки товара с сервера приложений
    /// </summary>
    [Serializable]
    public class CallemexCardProperties
    {
        public string Article { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
