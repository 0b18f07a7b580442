// Stand-in for Android.Net.ConnectivityManager (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net {
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/net/ConnectivityManager", typeof (ConnectivityManager));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public ConnectivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
