// Stand-in for Android.App.Application: Application.Context is the app's context, whose Assets read the app's assets.
using Android.Content;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper {
		static Context? context;

		public Application () { }

		public Application (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Context Context => context ??= new Application ();
	}
}
