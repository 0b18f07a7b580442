/*
 * Receives a scanned barcode as a string through OnScan.
 */
namespace DraneRex.Dialogs
{
    public interface IScan
    {
        void OnScan(string bCode);
    }
}
