/*
 * Exposes a readable and writable InputQuantityDlg instance on the implementer.
 */
namespace DraneRex.Dialogs
{
    public interface IInputQuantityDlg
    {
        InputQuantityDlg InputQuantityDlg { get; set; }
    }
}
