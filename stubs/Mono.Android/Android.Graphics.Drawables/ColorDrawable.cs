// Stand-in for Android.Graphics.Drawables.ColorDrawable.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/ColorDrawable", typeof (ColorDrawable));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The colour is ignored here. Android draws with it.
		/// </summary>
		public ColorDrawable (Color color) { }

		public ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
