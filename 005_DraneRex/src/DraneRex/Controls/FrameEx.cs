using System;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Frame that reports a touch as Clicked (raised by its renderer).
    /// </summary>
    public class FrameEx : Frame
    {
        public event EventHandler Clicked;

        public void OnClick(EventArgs e)
        {
            Clicked?.Invoke(this, e);
        }
    }
}
