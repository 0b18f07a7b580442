/*
 * Android renderer for every Xamarin.Forms TimePicker that restyles the native control and hides
 * the time of a disabled picker. On first attachment it tints the background with
 * BaseControl.BackGroundColor and adds padding. Both that setup and later IsEnabled changes pick
 * the text color: transparent when disabled, BaseControl.TextColor when enabled.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using DraneRex.Controls;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using TextView = Android.Widget.TextView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.TimePicker), typeof(global::DraneRex.Renderer.TimePickerRendererEx))]

namespace DraneRex.Renderer;

public class TimePickerRendererEx : TimePickerRenderer
{
    public TimePickerRendererEx(Context context) : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<TimePicker> e)
    {
        base.OnElementChanged(e);
        // Styling runs only when a control and an element exist and no previous element was
        // attached, so a renderer reused for another element does not reapply tint and padding.
        if (base.Control != null && base.Element != null && e.OldElement == null)
        {
            if (e.OldElement == null)
            {
                ((Android.Views.View)(object)base.Control).BackgroundTintList = ColorStateList.ValueOf(((Xamarin.Forms.Color)BaseControl.BackGroundColor).ToAndroid());
                ((Android.Views.View)(object)base.Control).SetPadding(10, 10, 10, 3);
            }
            if (!((VisualElement)base.Element).IsEnabled)
            {
                ((TextView)(object)base.Control).SetTextColor(Android.Graphics.Color.Transparent);
            }
            else
            {
                ((TextView)(object)base.Control).SetTextColor(((Xamarin.Forms.Color)BaseControl.TextColor).ToAndroid());
            }
        }
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);
        // This repeats the color choice made in OnElementChanged, so toggling IsEnabled hides or
        // shows the time text.
        if (e.PropertyName.Equals("IsEnabled") && base.Control != null)
        {
            if (!((VisualElement)base.Element).IsEnabled)
            {
                ((TextView)(object)base.Control).SetTextColor(Android.Graphics.Color.Transparent);
            }
            else
            {
                ((TextView)(object)base.Control).SetTextColor(((Xamarin.Forms.Color)BaseControl.TextColor).ToAndroid());
            }
        }
    }
}
