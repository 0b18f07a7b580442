/*
 * Decimal separator option indexes: Point is 0, Comma is 1.
 */
namespace DraneRex.Objects
{
    public enum DecDeviderIndex
    {
        Point = 0,
        Comma
    }
}
