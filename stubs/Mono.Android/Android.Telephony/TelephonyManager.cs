// Stand-in for Android.Telephony.TelephonyManager (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telephony {
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public partial class TelephonyManager : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/telephony/TelephonyManager", typeof (TelephonyManager));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public TelephonyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
