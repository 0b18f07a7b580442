// Stand-in for Java.Util.EventObject (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {
	[Register ("java/util/EventObject", DoNotGenerateAcw = true)]
	public partial class EventObject : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/EventObject", typeof (EventObject));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected EventObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
