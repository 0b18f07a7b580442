// Stand-in for Android.Content.Res.AssetManager: the app's assets are the files in Assets/ beside the app's assemblies.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object {
		public Stream Open (string fileName)
		{
			var path = Path.Combine (AppContext.BaseDirectory, "Assets", fileName);
			if (!File.Exists (path))
				throw new Java.IO.IOException (fileName);
			return File.OpenRead (path);
		}
	}
}
