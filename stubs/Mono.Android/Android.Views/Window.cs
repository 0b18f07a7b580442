// Stand-in for Android.Views.Window: a dialog's or activity's window; DecorView holds what it shows.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views {
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/Window", typeof (Window));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal Window (Context? context)
		{
			DecorView = new LinearLayout (context);
		}

		public Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View DecorView { get; }
		/// <summary>
		/// Ignores both arguments; Android applies the flags to the window.
		/// </summary>
		public void SetFlags ([GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] WindowManagerFlags mask) { }

		public void SetLayout (int width, int height) => DecorView.LayoutParameters = new ViewGroup.LayoutParams (width, height);

		public void SetBackgroundDrawable (Drawable? drawable) => DecorView.Background = drawable;
	}
}
