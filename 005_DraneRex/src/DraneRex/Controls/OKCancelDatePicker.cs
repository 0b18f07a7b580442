using System;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Date picker whose dialog tells OK from Cancel (set by its renderer).
    /// </summary>
    public class OKCancelDatePicker : DatePicker
    {
        public bool UserCancelled { get; set; }

        public event EventHandler PickerClosed;

        public void OnPickerClosed()
        {
            PickerClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
