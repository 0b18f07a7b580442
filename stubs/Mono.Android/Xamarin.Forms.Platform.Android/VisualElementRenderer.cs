// Stand-in for Xamarin.Forms.Platform.Android.VisualElementRenderer<TElement>: the native view group of an element; it
// follows the element's property changes, and a touch released on it fires the element's tap gestures.
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Xamarin.Forms.Platform.Android {
	public abstract partial class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement {
		protected VisualElementRenderer (Context context) : base (context) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public global::Android.Views.View View => this;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		/// <summary>
		/// A null element is accepted here and clears the renderer, unlike Xamarin.Forms, which
		/// throws ArgumentNullException.
		/// </summary>
		public void SetElement (TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null) {
				element.PropertyChanged += OnElementPropertyChanged;
				Platform.SetRenderer (element, this);
			}
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke (this, e);

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
				Enabled = Element.IsEnabled;
		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			var taps = (Element as Xamarin.Forms.View)?.GestureRecognizers.OfType<TapGestureRecognizer> ().ToList ();
			if (taps == null || taps.Count == 0)
				return false;
			if (e.Action == MotionEventActions.Up)
				taps.ForEach (t => t.SendTapped ((Xamarin.Forms.View) (object) Element));
			return true;
		}
	}
}
