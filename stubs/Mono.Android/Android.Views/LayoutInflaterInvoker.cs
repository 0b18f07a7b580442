// Stand-in for Android.Views.LayoutInflaterInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	internal partial class LayoutInflaterInvoker : LayoutInflater {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/LayoutInflater", typeof (LayoutInflaterInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public LayoutInflaterInvoker () { }

		public LayoutInflaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
