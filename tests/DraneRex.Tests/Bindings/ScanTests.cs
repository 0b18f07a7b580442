using System.Collections.Generic;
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
			ScanViewJava.Show (JavaVM.Get (view.Handle)!, JavaVM.Get (scan.Handle)!);

			Assert.Same (scan, Assert.Single (callback.Results));
		}
	}
}
