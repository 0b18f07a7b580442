// Stand-in for Javax.Net.SocketFactoryInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Net {
	[Register ("javax/net/SocketFactory", DoNotGenerateAcw = true)]
	internal partial class SocketFactoryInvoker : SocketFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/net/SocketFactory", typeof (SocketFactoryInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public SocketFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
