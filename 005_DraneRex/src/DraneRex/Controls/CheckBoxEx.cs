using System;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Check box drawn by CheckBoxRender.
    /// </summary>
    public class CheckBoxEx : View
    {
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(
            nameof(Checked), typeof(bool), typeof(CheckBoxEx), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((CheckBoxEx)b).CheckedChanged?.Invoke(b, (bool)n));
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(CheckBoxEx), string.Empty);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(CheckBoxEx), BaseControl.TextColor);
        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(CheckBoxEx), FontAttributes.None);
        /// <summary>
        /// 3 is the same default size index as LabelEx.
        /// </summary>
        public static readonly BindableProperty TextSizeIndexProperty = BindableProperty.Create(nameof(TextSizeIndex), typeof(int), typeof(CheckBoxEx), 3);

        /// <summary>
        /// Carries the new Checked value.
        /// </summary>
        public event EventHandler<EventArgs<bool>> CheckedChanged;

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

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public int TextSizeIndex
        {
            get { return (int)GetValue(TextSizeIndexProperty); }
            set { SetValue(TextSizeIndexProperty, value); }
        }
    }
}
