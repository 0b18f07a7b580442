// Stand-in for Android.App.Activity: the screen the host starts (OnCreate, OnStart, OnResume) and feeds the terminal's keys.
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Views;
using Java.Interop.StandIn;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Views.ContextThemeWrapper {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Activity () { }

		public Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Window? window;

		public Window? Window => window ??= new Window (this);
		public bool IsFinishing { get; private set; }

		protected virtual void OnCreate (Bundle? savedInstanceState) => Screen.Activity = this;

		protected virtual void OnStart () { }

		protected virtual void OnResume () { }

		// the focused view first, then the activity
		public virtual bool DispatchKeyEvent (KeyEvent? e)
			=> e != null && (View.Focused?.DispatchKeyEvent (e) == true || (e.Action == KeyEventActions.Down ? OnKeyDown (e.KeyCode, e) : OnKeyUp (e.KeyCode, e)));

		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent? e) => keyCode == Keycode.Back;

		public virtual bool OnKeyUp ([GeneratedEnum] Keycode keyCode, KeyEvent? e)
		{
			if (keyCode != Keycode.Back)
				return false;
			OnBackPressed ();
			return true;
		}

		public virtual void OnBackPressed () => Finish ();

		/// <summary>
		/// Here this only sets IsFinishing; on Android, finishing also pauses, stops and destroys
		/// the activity.
		/// </summary>
		public virtual void Finish () => IsFinishing = true;
	}
}
