using System;

namespace DraneRex.Controls
{
    /// <summary>
    /// Scan-by-camera button of a page; it is shown only on a terminal without a scanner.
    /// </summary>
    public class ButtonCamera : ButtonEx
    {
        private EventHandler<string> _onScan;

        public ButtonCamera()
        {
            Text = "Камера";
            IsVisible = false;
        }

        public void SetScanEvent(EventHandler<string> onScan)
        {
            _onScan = onScan;
        }
    }
}
