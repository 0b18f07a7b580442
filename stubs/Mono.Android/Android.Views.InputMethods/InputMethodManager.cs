// Stand-in for Android.Views.InputMethods.InputMethodManager: the terminal has no soft keyboard to show or hide.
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

		/// <summary>
		/// Does nothing and always returns true; Android can return false.
		/// </summary>
		public bool HideSoftInputFromWindow (IBinder? windowToken, [GeneratedEnum] HideSoftInputFlags flags) => true;

		public bool ShowSoftInput (Android.Views.View? view, [GeneratedEnum] ShowFlags flags) => true;
	}
}
