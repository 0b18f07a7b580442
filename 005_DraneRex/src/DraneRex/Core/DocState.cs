/*
 * Document states: Invalid is -1, and the others count up from Blocked at 0.
 */
namespace DraneRex.Core
{
    public enum DocState
    {
        Invalid = -1,

        Blocked = 0,
        Draft,
        Store,
        Accepted
    }
}
