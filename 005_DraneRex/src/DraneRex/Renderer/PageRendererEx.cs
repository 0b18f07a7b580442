/*
 * Android renderer registered for every Xamarin.Forms Page; it adds no behavior and hands element
 * changes on to PageRenderer.
 */
using Android.Content;
using DraneRex.Core;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.Page), typeof(global::DraneRex.Renderer.PageRendererEx))]

namespace DraneRex.Renderer;

public class PageRendererEx : PageRenderer
{
    public PageRendererEx(Context context)
        : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
    {
        base.OnElementChanged(e);
    }
}
