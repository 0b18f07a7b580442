// Stand-in for Android.Content.ContentResolver (only passed to Settings.Secure).
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object {
	}
}
