// Stand-in for Java.Sql.Timestamp (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Sql {
	[Register ("java/sql/Timestamp", DoNotGenerateAcw = true)]
	public partial class Timestamp : Java.Util.Date {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/sql/Timestamp", typeof (Timestamp));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Timestamp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
