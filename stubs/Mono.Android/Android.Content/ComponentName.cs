// Stand-in for Android.Content.ComponentName (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/ComponentName", typeof (ComponentName));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
