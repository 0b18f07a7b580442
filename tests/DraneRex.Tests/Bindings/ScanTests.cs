using System.Collections.Generic;
using Android.Runtime;
using Galvorio.Torrelio.Hmsscankit.Api;
using Galvorio.Torrelio.Ml.Scan;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.Bindings {
	public class ScanTests {
		sealed class ResultCallback : Java.Lang.Object, IOnResultCallback {
			public readonly List<TorrelioScan> Results = new ();
			public Android.OS.IBinder? AsBinder () => null;
			public void OnResult (TorrelioScan[]? p0) => Results.AddRange (p0!);
		}

		[Fact]
		public void ScanViewHandsDecodedCodesToTheResultCallback ()
		{
			var view = new RemoteViewDelegateDefault ();
			var callback = new ResultCallback ();
			view.SetOnResultCallback (callback);
			var scan = new TorrelioScan ("4006381333931", 32, "4006381333931", TorrelioScan.ArticleNumberForm, new byte [] { 4, 0, 6 }, null, null);
			var wifi = Java.Lang.Object.GetObject<TorrelioScan.WiFiConnectionInfo> (JavaVM.NewObject ("com/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo").Handle, JniHandleOwnership.DoNotTransfer);
			scan.WifiConnectionInfo = wifi;

			Assert.Same (scan, scan.SetZoomValue (2.5));
			ScanViewJava.Show (JavaVM.Get (view.Handle)!, JavaVM.Get (scan.Handle)!);

			Assert.Same (scan, Assert.Single (callback.Results));
			Assert.Same (wifi, scan.WifiConnectionInfo);
			var java = JavaVM.Get (scan.Handle)!.Fields;
			Assert.Equal ("4006381333931", java ["originalValue"]);
			Assert.Equal (1001, java ["scanTypeForm"]);
			Assert.Equal (new byte [] { 4, 0, 6 }, java ["originalValueByte"]);
			Assert.Equal (2.5, java ["zoomValue"]);
		}
	}
}
