namespace DraneRex.Objects
{
    /// <summary>
    /// Same numbers as CardType, plus Null at -1 for an undefined card.
    /// </summary>
    public enum CallemexCardType
    {
        /// <summary> Неопределено </summary>
        Null = -1,
        /// <summary> Товар </summary>
        Thing = 0,
        /// <summary> Услуга </summary>
        Service = 1,
        /// <summary> Деньги </summary>
        Money = 2,
        /// <summary> Тара </summary>
        Packing = 3,
        /// <summary> Транспорт </summary>
        Transport = 4,
        /// <summary> Сложный товар </summary>
        Complex = 5
    }
}
