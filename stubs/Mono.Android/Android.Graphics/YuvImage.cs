// Stand-in for Android.Graphics.YuvImage (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	[Register ("android/graphics/YuvImage", DoNotGenerateAcw = true)]
	public partial class YuvImage : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/YuvImage", typeof (YuvImage));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public YuvImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
