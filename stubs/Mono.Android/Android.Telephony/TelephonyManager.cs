// Stand-in for Android.Telephony.TelephonyManager (the app imports its namespace; no member is called).
namespace Android.Telephony {
	public partial class TelephonyManager : Java.Lang.Object {
	}
}
