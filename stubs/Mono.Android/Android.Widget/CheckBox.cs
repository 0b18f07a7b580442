// Stand-in for Android.Widget.CheckBox.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/CheckBox", typeof (CheckBox));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public CheckBox (Context? context) : base (context) { }
	}
}
