// Stand-in for Java.Net.ProxySelector (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Net {
	[Register ("java/net/ProxySelector", DoNotGenerateAcw = true)]
	public abstract partial class ProxySelector : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/net/ProxySelector", typeof (ProxySelector));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ProxySelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
