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
        EgaisMarkSer
    }
}
