using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Page frame: its padding shows the main colour as a border around the content.
    /// </summary>
    public class BorderStack : StackLayout
    {
        public BorderStack()
        {
            Padding = 2;
            Spacing = 0;
            BackgroundColor = BaseControl.MainColor;
        }
    }
}
