// Stand-in for Android.Widget.EditText: an editable TextView.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/EditText", typeof (EditText));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public EditText (Context? context) : base (context) { }

		/// <summary>
		/// Ignored here; Android moves the cursor there.
		/// </summary>
		public void SetSelection (int index) { }
	}
}
