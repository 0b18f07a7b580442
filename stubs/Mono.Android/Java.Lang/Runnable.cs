// Stand-in for Java.Lang.Runnable: runs the given action.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("mono/java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed partial class Runnable : Java.Lang.Object, IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mono/java/lang/Runnable", typeof (Runnable));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		public void Run () => handler ();
	}
}
