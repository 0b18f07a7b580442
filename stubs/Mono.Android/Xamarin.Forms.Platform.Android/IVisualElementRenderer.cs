// Stand-in for Xamarin.Forms.Platform.Android.IVisualElementRenderer: a renderer is the native view of an element.
using System;

namespace Xamarin.Forms.Platform.Android {
	public partial interface IVisualElementRenderer : IRegisterable, IDisposable {
		VisualElement Element { get; }
		global::Android.Views.View View { get; }
		void SetElement (VisualElement element);
	}
}
