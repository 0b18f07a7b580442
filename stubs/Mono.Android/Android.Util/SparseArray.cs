// Stand-in for Android.Util.SparseArray (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util {
	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public partial class SparseArray : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/SparseArray", typeof (SparseArray));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public SparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
