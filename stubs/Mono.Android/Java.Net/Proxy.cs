// Stand-in for Java.Net.Proxy (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Net {
	[Register ("java/net/Proxy", DoNotGenerateAcw = true)]
	public partial class Proxy : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/net/Proxy", typeof (Proxy));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
