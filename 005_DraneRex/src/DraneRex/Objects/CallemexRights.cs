/*
 * Right codes as uint values counted from 0: the base rights first, then their ManualQty variants,
 * then later rights.
 */
namespace DraneRex.Objects
{
    public enum CallemexRights : uint
    {
        INVT = 0,
        OINV,
        ORCV,
        PCTR,
        IWFR,
        IWTO,
        ORSH,
        WIWO,

        /// <summary>
        /// The ManualQty block starts at 8, right after WIWO at 7.
        /// </summary>
        INVT_ManualQty,
        OINV_ManualQty,
        ORCV_ManualQty,
        IWFR_ManualQty,
        IWTO_ManualQty,
        ORSH_ManualQty,
        WIWO_ManualQty,

        INVZ,
        INVZ_ManualQty,
        /// <summary>
        /// ORDZ is 17 here but 8 in ProcessTypes, so names shared by the two enums have different
        /// values.
        /// </summary>
        ORDZ,
        VELRELIA,
        POUT,
        POUT_ManualQty,
        PCHK,
        PCHK_ManualQty,
        ALCC,
        GSRT,
        GSRT_ManualQty,
        ALCM,
        CUTT,
        MARK,
        DISC,
        DISC_PrintLbl,
        DISC_ManualQty,
        OCPI,
        SWPI,
        SWPI_ManualQty,

        HCTR,
        HCTR_Print,
        PORD,
        OINV_ViewRemain,

        /// <summary>
        /// Count is 39, one past OINV_ViewRemain at 38.
        /// </summary>
        Count
    }
}
