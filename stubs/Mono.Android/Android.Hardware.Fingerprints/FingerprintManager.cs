// Stand-in for Android.Hardware.Fingerprints.FingerprintManager (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Hardware.Fingerprints {
	[Register ("android/hardware/fingerprint/FingerprintManager", DoNotGenerateAcw = true)]
	public partial class FingerprintManager : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/hardware/fingerprint/FingerprintManager", typeof (FingerprintManager));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public FingerprintManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
