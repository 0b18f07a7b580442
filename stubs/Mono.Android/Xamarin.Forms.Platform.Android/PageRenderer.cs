// Stand-in for Xamarin.Forms.Platform.Android.PageRenderer.
using Android.Content;

namespace Xamarin.Forms.Platform.Android {
	public partial class PageRenderer : VisualElementRenderer<Page> {
		public PageRenderer (Context context) : base (context) { }
	}
}
