// Stand-in for SkiaSharp.Views.Android (its Android-only part): an SKBitmap handed over as an Android.Graphics.Bitmap.
using Android.Graphics;

namespace SkiaSharp.Views.Android {
	public static class AndroidExtensions {
		public static Bitmap ToBitmap (this SKBitmap skiaBitmap)
		{
			var pixels = new int [skiaBitmap.Width * skiaBitmap.Height];
			for (int y = 0; y < skiaBitmap.Height; y++)
				for (int x = 0; x < skiaBitmap.Width; x++)
					pixels [y * skiaBitmap.Width + x] = (int) (uint) skiaBitmap.GetPixel (x, y);
			return new Bitmap (skiaBitmap.Width, skiaBitmap.Height, pixels);
		}
	}
}
