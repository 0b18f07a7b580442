// Stand-in for Android.Views.KeyEvent: a key press of the terminal's keys.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/KeyEvent", typeof (KeyEvent));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public KeyEvent ([GeneratedEnum] KeyEventActions action, [GeneratedEnum] Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		/// <summary>
		/// Fixed at 0; Android reports key repeats here.
		/// </summary>
		public int RepeatCount => 0;
	}
}
