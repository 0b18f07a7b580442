using System;

namespace DraneRex.Controls
{
    /// <summary>
    /// Scan-by-camera button of a page; camera scanning is not offered, so it stays hidden and never scans.
    /// </summary>
    public class ButtonCamera : ButtonEx
    {
        public ButtonCamera()
        {
            Text = "Камера";
            IsVisible = false;
        }

        public void SetScanEvent(EventHandler<string> onScan)
        {
        }
    }
}
