using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Square back button of a dialog's header.
    /// </summary>
    public class ButtonSquare : ButtonEx
    {
        public ButtonSquare()
        {
            Text = "<";
            WidthRequest = HeightRequest = MainActivity.BaseControl.MinSizeButton;
            HorizontalOptions = LayoutOptions.Start;
        }
    }
}
