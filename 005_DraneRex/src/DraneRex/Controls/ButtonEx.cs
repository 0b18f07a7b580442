using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// The colors follow IsEnabled.
    /// </summary>
    public class ButtonEx : Button
    {
        public ButtonEx()
        {
            FontSize = MainActivity.BaseControl.TextHeight;
            MinimumHeightRequest = MainActivity.BaseControl.MinSizeButton;
            SetColors();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsEnabledProperty.PropertyName)
            {
                // Reapplied on every IsEnabled change so a disabled button never keeps the enabled
                // colors.
                SetColors();
            }
        }

        private void SetColors()
        {
            BackgroundColor = IsEnabled ? BaseControl.MainColor : BaseControl.BtDisableColor;
            TextColor = IsEnabled ? BaseControl.TextColor : BaseControl.TextBtDisableColor;
        }
    }
}
