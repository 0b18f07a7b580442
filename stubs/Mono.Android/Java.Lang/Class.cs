// Stand-in for Java.Lang.Class (class objects of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
