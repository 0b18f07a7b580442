// Stand-in for Android.Provider.MediaStore: a class a `using static` of the app names; no member is called.
using Android.Runtime;

namespace Android.Provider {
	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed partial class MediaStore : Java.Lang.Object {
	}
}
