// Stand-in for the members of Android.Content.Context that the app calls: Assets and ContentResolver.
using Android.Content.Res;

namespace Android.Content {
	public abstract partial class Context {
		AssetManager? assets;
		ContentResolver? resolver;

		public virtual AssetManager Assets => assets ??= new AssetManager ();
		public virtual ContentResolver ContentResolver => resolver ??= new ContentResolver ();
	}
}
