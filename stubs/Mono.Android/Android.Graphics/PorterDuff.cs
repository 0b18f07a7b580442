// Stand-in for Android.Graphics.PorterDuff and its Mode enum (the modes the app names).
using System;
using Android.Runtime;
using Java.Interop;
using Java.Interop.StandIn;

namespace Android.Graphics {
	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/PorterDuff", typeof (PorterDuff));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public PorterDuff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Enum {
			Mode () : base (JavaVM.NewObject ("android/graphics/PorterDuff$Mode").Handle, JniHandleOwnership.DoNotTransfer) { }

			public Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>
			/// Only two modes exist here. Android's PorterDuff.Mode has many more.
			/// </summary>
			public static Mode SrcIn { get; } = new Mode ();
			public static Mode SrcAtop { get; } = new Mode ();
		}
	}
}
