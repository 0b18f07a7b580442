// Stand-in for Android.Widget.RadioButton: a click checks it, never unchecks.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : CompoundButton {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/RadioButton", typeof (RadioButton));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public RadioButton (Context? context) : base (context) { }

		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}
}
