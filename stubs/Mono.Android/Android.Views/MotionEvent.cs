// Stand-in for Android.Views.MotionEvent: the host's taps.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/MotionEvent", typeof (MotionEvent));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		MotionEvent () { }

		public MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public MotionEventActions Action { get; private set; }
		public float RawX { get; private set; }
		public float RawY { get; private set; }

		/// <summary>
		/// Drops downTime, eventTime and metaState, which Android keeps.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, [GeneratedEnum] MotionEventActions action, float x, float y, int metaState)
			=> new MotionEvent { Action = action, RawX = x, RawY = y };
	}
}
