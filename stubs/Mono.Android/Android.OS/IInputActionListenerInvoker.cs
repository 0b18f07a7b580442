// Stand-in for Android.OS.IInputActionListenerInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/IInputActionListener", DoNotGenerateAcw = true)]
	internal partial class IInputActionListenerInvoker : Java.Lang.Object, IInputActionListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/IInputActionListener", typeof (IInputActionListenerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IInputActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
