// Stand-in for Java.Text.DateFormatInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Text {
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	internal partial class DateFormatInvoker : DateFormat {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/text/DateFormat", typeof (DateFormatInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public DateFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
