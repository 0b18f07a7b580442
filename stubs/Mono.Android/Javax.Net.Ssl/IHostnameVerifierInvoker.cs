// Stand-in for Javax.Net.Ssl.IHostnameVerifierInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl {
	[Register ("javax/net/ssl/HostnameVerifier", DoNotGenerateAcw = true)]
	internal partial class IHostnameVerifierInvoker : Java.Lang.Object, IHostnameVerifier {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/net/ssl/HostnameVerifier", typeof (IHostnameVerifierInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IHostnameVerifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
