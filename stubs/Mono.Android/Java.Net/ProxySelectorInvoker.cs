// Stand-in for Java.Net.ProxySelectorInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Net {
	[Register ("java/net/ProxySelector", DoNotGenerateAcw = true)]
	internal partial class ProxySelectorInvoker : ProxySelector {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/net/ProxySelector", typeof (ProxySelectorInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public ProxySelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
