namespace DraneRex.Scanner
{
    /// <summary>
    /// Вид считанного кода.
    /// </summary>
    public enum SMBarcodeType
    {
        Invalid = -1,
        User,
        Doc,
        TobaccoItem,
        TobaccoBlock,
        GS1,
        EgaisPdf417,
        EgaisMarkCode,
        EgaisBox,
        EgaisMarkSer,
        /// <summary> EAN-8, UPC-A or EAN-13 with a right check digit; User is a code of the store's own </summary>
        Ean
    }
}
