// Stand-in for Android.Graphics.BlendMode (a Java enum: the modes the app names).
using System;
using Android.Runtime;
using Java.Interop;
using Java.Interop.StandIn;

namespace Android.Graphics {
	[Register ("android/graphics/BlendMode", DoNotGenerateAcw = true)]
	public sealed partial class BlendMode : Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/BlendMode", typeof (BlendMode));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		BlendMode () : base (JavaVM.NewObject ("android/graphics/BlendMode").Handle, JniHandleOwnership.DoNotTransfer) { }

		public BlendMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static BlendMode SrcIn { get; } = new BlendMode ();
	}
}
