// Stand-in for Android.Hardware.Fingerprints.FingerprintManager (the app imports its namespace; no member is called).
namespace Android.Hardware.Fingerprints {
	public partial class FingerprintManager : Java.Lang.Object {
	}
}
