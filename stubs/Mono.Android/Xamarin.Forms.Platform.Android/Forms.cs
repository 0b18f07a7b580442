// Stand-in for Xamarin.Forms.Forms of the Android platform: Init makes the host's main loop the Forms main thread and
// registers the platform services, the system resources and the renderers named by [ExportRenderer].
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Interop.StandIn;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms {
	public static partial class Forms {
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			MainLoop.Attach ();
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
			MessagingCenter.Subscribe<Page, AlertArguments> (Context, Page.AlertSignalName, (page, a) => ShowAlert (a.Title, a.Message, a.Accept, a.Cancel, a.Result));
			IsInitialized = true;
		}

		// Page.DisplayAlert: an Android alert with the page's buttons
		static void ShowAlert (string title, string message, string accept, string cancel, TaskCompletionSource<bool> result)
		{
			var builder = new AlertDialog.Builder (Context).SetTitle (title).SetMessage (message).SetCancelable (false);
			if (accept != null)
				builder.SetPositiveButton (accept, (s, e) => result.TrySetResult (true));
			builder.SetNegativeButton (cancel, (s, e) => result.TrySetResult (false)).Show ();
		}
	}
}
