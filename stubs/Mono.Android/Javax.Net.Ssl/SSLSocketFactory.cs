// Stand-in for Javax.Net.Ssl.SSLSocketFactory (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl {
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract partial class SSLSocketFactory : Javax.Net.SocketFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/net/ssl/SSLSocketFactory", typeof (SSLSocketFactory));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
