/*
 * Replaces the default Android renderer for every Xamarin.Forms DatePicker. On first attach it
 * tints the field's underline with the shared background colour and sets padding. It then switches
 * the text colour according to IsEnabled, and it does this again each time IsEnabled changes.
 */
using Android.Content;
using Android.Content.Res;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.DatePicker), typeof(global::DraneRex.Renderer.DatePickerRendererEx))]

namespace DraneRex.Renderer
{
   public class DatePickerRendererEx: DatePickerRenderer
    {
        public DatePickerRendererEx(Context context) : base(context) { }
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);
            // The styling runs only when the renderer gets its first element, not when an existing
            // renderer is given a new element.
            if (Control != null && Element != null && e.OldElement == null)
            {
                if (e.OldElement == null)
                {
                    Control.BackgroundTintList = ColorStateList.ValueOf(DraneRex.Controls.BaseControl.BackGroundColor.ToAndroid());
                    // Android SetPadding takes raw pixels (left, top, right, bottom), so the space
                    // this gives depends on screen density.
                    Control.SetPadding(10, 10, 10, 3);
                }
                if(Element.IsEnabled== false)
                {
                    // Transparent text hides the date while the picker is disabled, but the field
                    // itself stays in place.
                    Control.SetTextColor(Android.Graphics.Color.Transparent);
                }
                else Control.SetTextColor(DraneRex.Controls.BaseControl.TextColor.ToAndroid());
            }
        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Control can still be null if a property changes before the native view exists, and
            // that case is skipped.
            if (e.PropertyName.Equals("IsEnabled") && Control != null)
            {
                if (Element.IsEnabled == false)
                {
                    Control.SetTextColor(Android.Graphics.Color.Transparent);
                }
                else Control.SetTextColor(DraneRex.Controls.BaseControl.TextColor.ToAndroid());
            }
        }
    }
}
