/*
 * Shows text in a pill-shaped frame: a label (lInfo) sits inside a bordered frame (fBorder), and
 * the frame's corner radius and side padding are worked out from the text size whenever
 * TextSizeIndex changes. Text, TextColor and BackgroundColor exist both as bindable properties and
 * as plain properties. The bindable ones copy their value into the inner views through change
 * callbacks, while the plain TextColor and BackgroundColor setters write to the inner views
 * directly. Subclasses either preset colours and size or change only the padding rule through
 * GetBorderData.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LabelRounded : ContentView
    {
        /// <summary>
        /// Text set by binding or SetValue reaches lInfo only through this callback; the null
        /// default raises no change, so it is never pushed.
        /// </summary>
        public static readonly BindableProperty TextProperty =
                BindableProperty.Create("Text", typeof(string), typeof(LabelRounded), null, propertyChanged: (bindable, oldVal, newVal) => { ((LabelRounded)bindable).lInfo.Text = (string)newVal; });
        public static readonly BindableProperty TextColorProperty =
                BindableProperty.Create("TextColor", typeof(Color), typeof(LabelRounded), BaseControl.TextColor, propertyChanged: (bindable, oldVal, newVal) => { ((LabelRounded)bindable).lInfo.TextColor = (Color)newVal; });


        public static readonly BindableProperty BackgroundColorProperty =
                BindableProperty.Create("BackgroundColor", typeof(Color), typeof(LabelRounded), BaseControl.TextColor, propertyChanged: (bindable, oldVal, newVal) => { ((LabelRounded)bindable).fBorder.BackgroundColor = (Color)newVal; });


        protected BaseControl BaseControl { get { return MainActivity.BaseControl; } }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public int TextSizeIndex
        {
            get { return lInfo.TextSizeIndex; }
            // Redraw runs after every index change so that the frame's radius and padding match
            // the new text size.
            set { lInfo.TextSizeIndex = value; Redraw(); }
        }

        /// <summary>
        /// Works on fBorder directly, not on BackgroundColorProperty, so a value set here is not
        /// returned by GetValue(BackgroundColorProperty).
        /// </summary>
        public Color BackgroundColor
        {
            get { return fBorder.BackgroundColor; }
            set { fBorder.BackgroundColor = value; }
        }

        public Color TextColor
        {
            get { return lInfo.TextColor; }
            set { lInfo.TextColor = value; }
        }
        public TextAlignment HorizontalTextAlignment
        {
            get { return lInfo.HorizontalTextAlignment; }
            set { lInfo.HorizontalTextAlignment = value; }
        }

        public LabelRounded()
        {
            InitializeComponent();
            // The frame is shaped for the default index even if TextSizeIndex is never set; the
            // virtual GetBorderData call already uses a subclass override.
            Redraw();
        }

        private void Redraw()
        {
            // A radius of half the text size gives round ends; Convert.ToInt32 rounds half to
            // even, so size 21 gives 10.5 and then 10, and size 20 gives 10.
            fBorder.CornerRadius = Convert.ToInt32(BaseControl.GetTextSizeByIndex(TextSizeIndex) / 2.0);
            fBorder.Padding = GetBorderData();
        }
        /// <summary>
        /// Padding is horizontal only: a quarter of the text size on the left and one unit more on
        /// the right, so size 20 gives Thickness(5, 0, 6, 0).
        /// </summary>
        protected virtual Thickness GetBorderData()
        {
            return new Thickness(BaseControl.GetTextSizeByIndex(TextSizeIndex) / 4.0, 0,
                                 BaseControl.GetTextSizeByIndex(TextSizeIndex) / 4.0 + 1, 0);
        }
    }

    public class LabelFilterQty : LabelRounded
    {
        public LabelFilterQty()
        {
            TextColor = BaseControl.EditColor;
            BackgroundColor = Color.Red;
            // This setter runs Redraw, which reshapes the frame for index 5.
            TextSizeIndex = 5;
            // The value goes through SetValue, so the Text property callback copies it into lInfo.
            Text = "5";
        }
    }

    public class LabelRoundedEx : LabelRounded
    {
        protected override Thickness GetBorderData()
        {
            // Half the text size goes on each side, twice the base rule, so size 20 gives
            // Thickness(10, 0, 11, 0).
            return new Thickness(BaseControl.GetTextSizeByIndex(TextSizeIndex) / 2.0, 0,
                                 BaseControl.GetTextSizeByIndex(TextSizeIndex) / 2.0 + 1, 0);
        }
    }

    public class LabelRoundedExMax : LabelRounded
    {
        protected override Thickness GetBorderData()
        {
            // The 0 converts implicitly to a uniform zero Thickness, so there is no padding while
            // Redraw still sets the corner radius.
            return 0;
        }
    }
}
