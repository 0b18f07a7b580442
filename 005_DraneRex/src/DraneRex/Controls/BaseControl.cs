using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DraneRex.Controls
{
    /// <summary>
    /// Colours of the app and the sizes derived from the terminal's screen (in device-independent units).
    /// </summary>
    public class BaseControl
    {
        public static readonly Color TextColor = Color.Black;
        public static readonly Color BackGroundColor = Color.PaleGoldenrod;
        public static readonly Color EditColor = Color.White;
        public static readonly Color BtDisableColor = Color.LightGray;
        public static readonly Color TextBtDisableColor = Color.Gray;
        public static readonly Color MainColor = Color.OliveDrab;
        public static readonly Color MainColorCrash = Color.Firebrick;
        public static readonly Color ErrorColor = Color.Red;
        public static readonly Color Title = Color.DarkGreen;

        private readonly double _density;

        public double ScreenWidth { get; }
        public double ScreenHeight { get; }
        public float TextHeight { get; }
        public double MinSizeEdit { get; }
        public double MinSizeButton { get; }

        /// <param name="widthPx">Screen width in pixels</param>
        /// <param name="heightPx">Screen height in pixels</param>
        /// <param name="density">Pixels per device-independent unit</param>
        public BaseControl(int widthPx, int heightPx, float density)
        {
            _density = density > 0 ? density : 1;
            ScreenWidth = widthPx / _density;
            ScreenHeight = heightPx / _density;
            // A 360-unit wide screen gives 18; narrower and wider screens scale with it.
            TextHeight = (float)Math.Round(Math.Min(ScreenWidth, ScreenHeight) / 20d);
            MinSizeEdit = TextHeight * 2.5;
            MinSizeButton = TextHeight * 3;
        }

        /// <summary>
        /// Index 1 is the largest (headers), 3 the usual text; each step is two units.
        /// </summary>
        public float GetTextSizeByIndex(int index)
        {
            return Math.Max(8, TextHeight + 2 * (2 - index));
        }

        public int GetPxSize(double size)
        {
            return (int)Math.Round(size * _density);
        }

        public void SetAndroidButtonAtributes(Android.Widget.Button button, bool isDefault, bool isBold, bool isSmall = false)
        {
            button.SetBackgroundColor((isDefault ? MainColor : BtDisableColor).ToAndroid());
            button.SetTextColor(TextColor.ToAndroid());
            button.SetTextSize(Android.Util.ComplexUnitType.Sp, isSmall ? GetTextSizeByIndex(3) : TextHeight);
            if (isBold)
            {
                button.Typeface = Android.Graphics.Typeface.DefaultBold;
            }
        }
    }
}
