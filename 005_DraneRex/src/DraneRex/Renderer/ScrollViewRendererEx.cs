/*
 * Android renderer for every Xamarin.Forms ScrollView that decides, for each touch gesture,
 * whether the parent view may take over the touch.
 */
using Android.Content;
using Android.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.ScrollView), typeof(global::DraneRex.Renderer.ScrollViewRendererEx))]

namespace DraneRex.Renderer;

internal class ScrollViewRendererEx : ScrollViewRenderer
{
    private float _startX;

    private float _startY;

    /// <summary>
    /// -1 means vertical and 1 means horizontal; DispatchTouchEvent uses it as a sign factor.
    /// </summary>
    private int _isHorizontal = -1;

    public ScrollViewRendererEx(Context context) : base(context)
    {
    }

    protected override void OnElementChanged(Xamarin.Forms.Platform.Android.VisualElementChangedEventArgs e)
    {
        base.OnElementChanged(e);
        ScrollView scrollView = (ScrollView)e.NewElement;
        if (scrollView != null && scrollView.Orientation == ScrollOrientation.Horizontal)
        {
            _isHorizontal = 1;
        }
    }

    public override bool DispatchTouchEvent(MotionEvent e)
    {
        switch (e.Action)
        {
            case MotionEventActions.Down:
                _startX = e.RawX;
                _startY = e.RawY;
                base.Parent.RequestDisallowInterceptTouchEvent(true);
                break;
            case MotionEventActions.Move:
                // Multiplying by _isHorizontal flips the comparison. A horizontal view (1) lets
                // the parent intercept when vertical movement is larger, e.g. dx 5, dy 30 gives 5
                // < 30. A vertical view (-1) does so when horizontal movement is larger, e.g. dx
                // 30, dy 5 gives -30 < -5.
                if ((float)_isHorizontal * Math.Abs(_startX - e.RawX) < (float)_isHorizontal * Math.Abs(_startY - e.RawY))
                {
                    base.Parent.RequestDisallowInterceptTouchEvent(false);
                }
                break;
            case MotionEventActions.Up:
                base.Parent.RequestDisallowInterceptTouchEvent(false);
                break;
        }
        return base.DispatchTouchEvent(e);
    }
}
