using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Header picture of a dialog; the dialog sizes it from its own width and hides it in landscape.
    /// </summary>
    public class HeaderImage : Image
    {
    }
}
