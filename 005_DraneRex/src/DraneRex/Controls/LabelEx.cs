using Xamarin.Forms;

namespace DraneRex.Controls
{
    public class LabelEx : Label
    {
        /// <summary>
        /// The size follows each change of TextSizeIndex.
        /// </summary>
        public static readonly BindableProperty TextSizeIndexProperty = BindableProperty.Create(
            nameof(TextSizeIndex), typeof(int), typeof(LabelEx), 3,
            propertyChanged: (b, o, n) => ((LabelEx)b).FontSize = MainActivity.BaseControl.GetTextSizeByIndex((int)n));

        public LabelEx()
        {
            TextColor = BaseControl.TextColor;
            // The default index raises no change, so the size is applied here.
            FontSize = MainActivity.BaseControl.GetTextSizeByIndex(TextSizeIndex);
        }

        public int TextSizeIndex
        {
            get { return (int)GetValue(TextSizeIndexProperty); }
            set { SetValue(TextSizeIndexProperty, value); }
        }
    }
}
