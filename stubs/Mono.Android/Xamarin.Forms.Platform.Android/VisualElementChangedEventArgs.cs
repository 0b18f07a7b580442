// Stand-in for Xamarin.Forms.Platform.Android.VisualElementChangedEventArgs.
namespace Xamarin.Forms.Platform.Android {
	public partial class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement> {
		public VisualElementChangedEventArgs (VisualElement oldElement, VisualElement newElement) : base (oldElement, newElement) { }
	}
}
