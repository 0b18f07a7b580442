/*
 * Process type codes numbered from 0, with UNKNOWN at -1.
 */
namespace DraneRex.Core
{
    public enum ProcessTypes
    {
        UNKNOWN = -1,

        INVT = 0,
        OINV,
        ORCV,
        PCTR,

        IWFR,
        IWTO,

        ORSH,
        WIWO,

        ORDZ,
        VELRELIA,
        ALCC,

        MARK,
        DISC,
        OCPI,
        SWPI,

        HCTR,
        PORD,

        INVTF,
        /// <summary>
        /// Count is 18, one past INVTF; ORCV_IWFR and ORSH_IWTO come after it at 19 and 20, so a
        /// loop up to Count skips them.
        /// </summary>
        Count,


        ORCV_IWFR,
        ORSH_IWTO
    }
}
