// Stand-in for Android.Widget.ProgressBar.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Widget {
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ProgressBar", typeof (ProgressBar));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ProgressBar (Context? context) : base (context) { }

		public virtual bool Indeterminate { get; set; }
		public virtual int Max { get; set; } = 100;
		/// <summary>
		/// Kept as set here; Android clamps progress to 0..Max.
		/// </summary>
		public virtual int Progress { get; set; }
		public virtual Drawable? IndeterminateDrawable { get; set; } = new ColorDrawable (Color.Transparent);
		public virtual ColorStateList? ProgressTintList { get; set; }
	}
}
