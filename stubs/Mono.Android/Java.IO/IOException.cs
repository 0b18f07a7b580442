// Stand-in for Java.IO.IOException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/IOException", typeof (IOException));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IOException (string? message) : base (message) { }
	}
}
