// Stand-in for Android.Widget.Toast (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/Toast", typeof (Toast));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
