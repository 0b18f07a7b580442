// Stand-in for Xamarin.Forms.Platform.Android.Platform: creates the renderer registered for an element (in the activity's window) and keeps it.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
	public static partial class Platform {
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ();

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => renderers.TryGetValue (bindable, out var r) ? r : null;

		public static void SetRenderer (VisualElement bindable, IVisualElementRenderer value) => renderers.AddOrUpdate (bindable, value);

		// null when no renderer is registered for the element's type
		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			var type = Registrar.Registered.GetHandlerTypeForObject (element);
			if (type == null || !typeof (IVisualElementRenderer).IsAssignableFrom (type))
				return null;
			var renderer = (IVisualElementRenderer) Activator.CreateInstance (type, context);
			renderer.View.Parent ??= (context as global::Android.App.Activity)?.Window?.DecorView as global::Android.Views.ViewGroup;
			renderer.SetElement (element);
			return renderer;
		}
	}
}
