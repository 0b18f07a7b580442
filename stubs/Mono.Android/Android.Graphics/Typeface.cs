// Stand-in for Android.Graphics.Typeface (normal or bold; the font is not shown).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Typeface", typeof (Typeface));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		Typeface () { }

		public Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Typeface Default { get; } = new Typeface ();
		public static Typeface DefaultBold { get; } = new Typeface ();
	}
}
