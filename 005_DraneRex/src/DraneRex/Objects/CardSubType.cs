/*
 * Card subtype codes 0 to 2, kept as plain int constants.
 */
namespace DraneRex.Objects
{
    public static class CardSubType
    {
        public const int Bale = 0;
        public const int Discount = 1;
        public const int Scale = 2;
    }
}
