// Stand-in for Javax.Net.SocketFactory (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net {
	[Register ("javax/net/SocketFactory", DoNotGenerateAcw = true)]
	public abstract partial class SocketFactory : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/net/SocketFactory", typeof (SocketFactory));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected SocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
