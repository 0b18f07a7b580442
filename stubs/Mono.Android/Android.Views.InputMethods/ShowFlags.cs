// Stand-in for Android.Views.InputMethods.ShowFlags.
using System;

namespace Android.Views.InputMethods {
	[Flags]
	public enum ShowFlags {
		Forced = 2,
	}
}
