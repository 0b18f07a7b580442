// Stand-in for Android.Views.InputMethods.HideSoftInputFlags.
using System;

namespace Android.Views.InputMethods {
	[Flags]
	public enum HideSoftInputFlags {
		/// <summary>
		/// Lacks Android's ImplicitOnly and NotAlways.
		/// </summary>
		None = 0,
	}
}
