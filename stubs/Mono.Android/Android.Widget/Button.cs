// Stand-in for Android.Widget.Button.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/Button", typeof (Button));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Button (Context? context) : base (context) { }
	}
}
