// Stand-in for Android.Views.InputMethods.InputMethodManager: whether the soft keyboard is up.
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;

namespace Android.Views.InputMethods {
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/inputmethod/InputMethodManager", typeof (InputMethodManager));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal InputMethodManager () { }

		public InputMethodManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsAcceptingText { get; private set; }

		public bool HideSoftInputFromWindow (IBinder? windowToken, [GeneratedEnum] HideSoftInputFlags flags)
		{
			IsAcceptingText = false;
			return true;
		}

		public bool ShowSoftInput (Android.Views.View? view, [GeneratedEnum] ShowFlags flags)
		{
			IsAcceptingText = true;
			return true;
		}
	}
}
