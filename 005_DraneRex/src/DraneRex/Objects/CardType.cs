namespace DraneRex.Objects
{
    /// <summary>
    /// Integer card types; they share values with CallemexCardType, so changing one requires changing
    /// the other.
    /// </summary>
    public static class CardType
    {
        /// <summary> Товар </summary>
        public const int Thing = 0;
        /// <summary> Услуга </summary> 
        public const int Service = 1;
        /// <summary> Деньги </summary>
        public const int Money = 2;
        /// <summary> Тара </summary>
        public const int Packing = 3;
        /// <summary> Транспорт </summary>
        public const int Transport = 4;
        /// <summary> Сложный товар </summary>
        public const int Complex = 5;
    }
}
