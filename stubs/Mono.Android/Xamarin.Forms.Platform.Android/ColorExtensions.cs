// Stand-in for Xamarin.Forms.Platform.Android.ColorExtensions: a Forms colour as an Android colour.
namespace Xamarin.Forms.Platform.Android {
	public static partial class ColorExtensions {
		public static global::Android.Graphics.Color ToAndroid (this Color self)
			=> new global::Android.Graphics.Color ((int) (255 * self.R), (int) (255 * self.G), (int) (255 * self.B), (int) (255 * self.A));
	}
}
