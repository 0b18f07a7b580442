/*
 * Process group codes numbered from 0, with NOT at -1.
 */
namespace DraneRex.Core
{
    public enum ProcessGroupTypes
    {
        NOT = -1,

        INV,
        RCV,
        CTR,
        CNT,
        MESS,

        /// <summary>
        /// Count is 5, one past MESS, so it equals the number of real groups.
        /// </summary>
        Count
    }
}
