// Stand-in for Xamarin.Forms.Platform.Android.ScrollViewRenderer: the native scroll view of a ScrollView.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android {
	public partial class ScrollViewRenderer : global::Android.Views.ViewGroup, IVisualElementRenderer {
		public ScrollViewRenderer (Context context) : base (context) { }

		public VisualElement Element { get; private set; }
		public global::Android.Views.View View => this;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		public void SetElement (VisualElement element)
		{
			var old = Element;
			Element = element;
			Platform.SetRenderer (element, this);
			OnElementChanged (new VisualElementChangedEventArgs (old, element));
		}

		protected virtual void OnElementChanged (VisualElementChangedEventArgs e) => ElementChanged?.Invoke (this, e);
	}
}
