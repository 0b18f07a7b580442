// Stand-in for Javax.Net.Ssl.IX509TrustManagerInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl {
	[Register ("javax/net/ssl/X509TrustManager", DoNotGenerateAcw = true)]
	internal partial class IX509TrustManagerInvoker : Java.Lang.Object, IX509TrustManager {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/net/ssl/X509TrustManager", typeof (IX509TrustManagerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IX509TrustManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
