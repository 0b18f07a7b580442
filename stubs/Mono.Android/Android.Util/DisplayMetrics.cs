// Stand-in for Android.Util.DisplayMetrics: the terminal's screen, 720x1280 pixels at density 2 (as the Forms device info).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/DisplayMetrics", typeof (DisplayMetrics));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public DisplayMetrics () { }

		public DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Fixed values here; a new Android DisplayMetrics holds zeros until filled.
		/// </summary>
		public int WidthPixels { get; set; } = 720;
		public int HeightPixels { get; set; } = 1280;
		public float Density { get; set; } = 2;
	}
}
