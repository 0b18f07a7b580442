// Stand-in for Xamarin.Forms' Android device info: the terminal's screen, 720x1280 pixels at density 2, portrait.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
	internal sealed partial class AndroidDeviceInfo : DeviceInfo {
		public AndroidDeviceInfo ()
		{
			CurrentOrientation = DeviceOrientation.Portrait;
		}

		public override Size PixelScreenSize => new Size (720, 1280);
		public override Size ScaledScreenSize => new Size (360, 640);
		public override double ScalingFactor => 2;
	}
}
