/*
 * Android renderer for every Xamarin.Forms Frame that turns a touch-down on a FrameEx into an
 * OnClick call. The click fires on press rather than release, and the base renderer's touch result
 * is returned unchanged, so normal touch handling continues.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using DraneRex.Controls;
using System;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.Frame), typeof(global::DraneRex.Renderer.FrameRendererEx))]

namespace DraneRex.Renderer;

public class FrameRendererEx : FrameRenderer
{
    public FrameRendererEx(Context context)
        : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Frame> e)
    {
        base.OnElementChanged(e);
    }

    public override bool OnTouchEvent(MotionEvent e)
    {
        bool result = base.OnTouchEvent(e);
        FrameEx frameEx = base.Element as FrameEx;
        if (frameEx != null && e.Action == MotionEventActions.Down)
        {
            frameEx.OnClick(new EventArgs());
        }
        return result;
    }
}
