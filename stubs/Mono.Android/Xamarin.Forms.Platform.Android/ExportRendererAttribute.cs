// Stand-in for Xamarin.Forms.ExportRendererAttribute of the Android platform: [assembly: ExportRenderer(typeof(X), typeof(XRenderer))].
using System;

namespace Xamarin.Forms {
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}
}
