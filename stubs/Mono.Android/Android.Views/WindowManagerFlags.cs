// Stand-in for Android.Views.WindowManagerFlags (the flags the app sets).
using System;

namespace Android.Views {
	[Flags]
	public enum WindowManagerFlags {
		KeepScreenOn = 128,
	}
}
