// Stand-in for Android.OS.Handler: posts run on the host's main loop (Java.Interop.StandIn.MainLoop).
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Interop.StandIn;

namespace Android.OS {
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Handler", typeof (Handler));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Handler () { }

		public Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Post (Action action) => PostDelayed (action, 0);

		public bool PostDelayed (Action action, long delayMillis)
		{
			MainLoop.Post (action, delayMillis);
			// Always true here. Android gives false once the looper quits.
			return true;
		}

		public bool PostDelayed (IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);
	}
}
