using System;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Image that a pinch scales between its own size and four times it.
    /// </summary>
    public class ZoomImage : Image
    {
        private double _startScale = 1;

        public ZoomImage()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinch;
            GestureRecognizers.Add(pinch);
        }

        private void OnPinch(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (e.Status == GestureStatus.Started)
            {
                _startScale = Scale;
            }
            else if (e.Status == GestureStatus.Running)
            {
                Scale = Math.Min(4, Math.Max(1, _startScale * e.Scale));
            }
        }
    }
}
