// Stand-in for Android.Content.Res.ColorStateList (its colours are not shown).
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Android.Content.Res {
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/ColorStateList", typeof (ColorStateList));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Both arrays are ignored here, unlike on Android, which keeps them.
		/// </summary>
		public ColorStateList (int[][] states, int[] colors) { }

		public ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ColorStateList ValueOf (Color color) => new ColorStateList (new [] { Array.Empty<int> () }, new [] { (int) color });
	}
}
