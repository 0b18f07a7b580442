// Stand-in for Xamarin.Forms.Platform.Android.FrameRenderer.
using Android.Content;

namespace Xamarin.Forms.Platform.Android {
	public partial class FrameRenderer : VisualElementRenderer<Frame> {
		public FrameRenderer (Context context) : base (context) { }
	}
}
