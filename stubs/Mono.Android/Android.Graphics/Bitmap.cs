// Stand-in for Android.Graphics.Bitmap (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// a bitmap made on the managed side (SkiaSharp.Views.Android's ToBitmap): its ARGB pixels, row by row
		readonly int [] pixels;

		internal Bitmap (int width, int height, int [] pixels)
		{
			Width = width;
			Height = height;
			this.pixels = pixels;
		}

		public int Width { get; }

		public int Height { get; }

		public int GetPixel (int x, int y) => pixels [y * Width + x];
	}
}
