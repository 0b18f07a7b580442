// Stand-in for Android.OS.IBinderInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	internal partial class IBinderInvoker : Java.Lang.Object, IBinder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/IBinder", typeof (IBinderInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
