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
			/// <summary>
			/// Every result of one call is kept, in order.
			/// </summary>
			public void OnResult (TorrelioScan[]? p0) => Results.AddRange (p0!);
		}

		[Fact]
		public void ScanViewHandsDecodedCodesToTheResultCallback ()
		{
			var view = new RemoteViewDelegateDefault ();
			var callback = new ResultCallback ();
			view.SetOnResultCallback (callback);
			var scan = new TorrelioScan ("4006381333931", 32, "4006381333931", TorrelioScan.ArticleNumberForm, new byte [] { 4, 0, 6 }, null, null);
			// Show passes the Java peers of the view and the scan, not the managed objects.
			ScanViewJava.Show (JavaVM.Get (view.Handle)!, JavaVM.Get (scan.Handle)!);

			// The callback gets the same managed scan, not a copy.
			Assert.Same (scan, Assert.Single (callback.Results));
		}

		/// <summary>
		/// Only the light state matters; the other members are empty overrides.
		/// </summary>
		sealed class ScanView : RemoteViewDelegateStub {
			bool light;
			public override bool LightStatus => light;
			public override Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? View => null;
			public override TorrelioScan[] DecodeWithBitmap (Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p1) => new TorrelioScan [0];
			public override void OnCreate (Android.OS.Bundle? p0) { }
			public override void OnDestroy () { }
			public override void OnPause () { }
			public override void OnResume () { }
			public override void OnStart () { }
			public override void OnStop () { }
			public override void PauseContinuouslyScan () { }
			public override void ResumeContinuouslyScan () { }
			public override void SetOnClickListener (Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0) { }
			public override void SetOnErrorCallback (IOnErrorCallback? p0) { }
			public override void SetOnLightVisbleCallBack (IOnLightCallback? p0) { }
			public override void SetOnResultCallback (IOnResultCallback? p0) { }
			public override void TurnOffLight () => light = false;
			public override void TurnOnLight () => light = true;
		}

		[Fact]
		public void AManagedScanViewStubAnswersJava ()
		{
			var view = JavaVM.Get (new ScanView ().Handle)!;

			// The Java call must reach the managed override and change its state.
			JavaVM.CallMethod (view, "turnOnLight", "()V");

			// getLightStatus maps to the LightStatus getter and returns the boxed bool.
			Assert.Equal (true, JavaVM.CallMethod (view, "getLightStatus", "()Z"));
		}
	}
}
