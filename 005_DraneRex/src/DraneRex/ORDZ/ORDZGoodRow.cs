using DraneRex.Objects;

namespace DraneRex.ORDZ
{
    /// <summary>
    /// Строка списка товаров заказа (и его спецификации): Quantity - заказанное количество
    /// </summary>
    public class ORDZGoodRow : PROCSpecRow
    {
        public string Title2 => Article + "  " + ShortName;
    }
}
