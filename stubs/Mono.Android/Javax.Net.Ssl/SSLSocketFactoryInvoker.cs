// Stand-in for Javax.Net.Ssl.SSLSocketFactoryInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl {
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	internal partial class SSLSocketFactoryInvoker : SSLSocketFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/net/ssl/SSLSocketFactory", typeof (SSLSocketFactoryInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public SSLSocketFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
