// Stand-in for Android.Graphics.Drawables.Drawable (its colour filter is not shown).
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Drawable () { }

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Does nothing here. Android applies the filter when drawing.
		/// </summary>
		public virtual void SetColorFilter (ColorFilter? colorFilter) { }

		public void SetColorFilter (Color color, PorterDuff.Mode mode) { }
	}
}
