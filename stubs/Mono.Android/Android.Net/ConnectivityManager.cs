// Stand-in for Android.Net.ConnectivityManager (the app imports its namespace; no member is called).
namespace Android.Net {
	public partial class ConnectivityManager : Java.Lang.Object {
	}
}
