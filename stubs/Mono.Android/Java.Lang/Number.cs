// Stand-in for Java.Lang.Number.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Number", typeof (Number));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
