// Stand-in for Android.OS.BuildVersionCodes (API levels; only the number is used).
namespace Android.OS {
	public enum BuildVersionCodes {
		R = 30,
	}
}
