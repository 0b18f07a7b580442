// Stand-in for Xamarin.Forms.Platform.Android.ViewRenderer<TView, TNativeView>: the renderer's Control is a stand-in
// Android view; its focus follows the element's (Focus/Unfocus) and is reported back to the element.
using System.ComponentModel;
using Android.Content;

namespace Xamarin.Forms.Platform.Android {
	public abstract partial class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View {
		protected ViewRenderer (Context context) : base (context) { }

		public TNativeView Control { get; private set; }

		protected virtual TNativeView CreateNativeControl () => default;

		protected void SetNativeControl (TNativeView control)
		{
			Control = control;
			RemoveAllViews ();
			AddView (control);
			control.Enabled = Element?.IsEnabled ?? true;
			control.FocusChange += (s, e) => ((IElementController) Element)?.SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, e.HasFocus);
		}

		protected override void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
			if (e.OldElement != null)
				e.OldElement.FocusChangeRequested -= OnFocusChangeRequested;
			if (e.NewElement != null)
				e.NewElement.FocusChangeRequested += OnFocusChangeRequested;
			base.OnElementChanged (e);
		}

		void OnFocusChangeRequested (object sender, VisualElement.FocusRequestArgs e)
		{
			if (Control == null)
				return;
			if (e.Focus)
				Control.RequestFocus ();
			else
				Control.ClearFocus ();
			e.Result = true;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName && Control != null)
				Control.Enabled = Element.IsEnabled;
		}
	}
}
