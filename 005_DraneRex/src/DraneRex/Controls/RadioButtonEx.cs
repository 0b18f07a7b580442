using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Radio button drawn by RadioButtonRenderer.
    /// </summary>
    public class RadioButtonEx : View
    {
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(nameof(Checked), typeof(bool), typeof(RadioButtonEx), false, BindingMode.TwoWay);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(RadioButtonEx), string.Empty);
        public static readonly BindableProperty TextSizeIndexProperty = BindableProperty.Create(nameof(TextSizeIndex), typeof(int), typeof(RadioButtonEx), 3);
        /// <summary>
        /// Separate from IsEnabled; BindableRadioGroup sets this one.
        /// </summary>
        public static readonly BindableProperty EnabledProperty = BindableProperty.Create(nameof(Enabled), typeof(bool), typeof(RadioButtonEx), true);

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set { SetValue(CheckedProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public int TextSizeIndex
        {
            get { return (int)GetValue(TextSizeIndexProperty); }
            set { SetValue(TextSizeIndexProperty, value); }
        }

        public bool Enabled
        {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
    }
}
