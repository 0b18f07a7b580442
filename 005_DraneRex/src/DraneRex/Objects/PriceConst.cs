/*
 * Holds -1 as the value that marks an invalid price type.
 */
namespace DraneRex.Objects
{
    public static class PriceConst
    {
        public const int InvalidPriceType = -1;
    }
}
