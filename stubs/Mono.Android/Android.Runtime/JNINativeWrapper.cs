// Stand-in for Android.Runtime.JNINativeWrapper: the stand-in VM calls the marshal delegates directly.
using System;

namespace Android.Runtime {
	public static partial class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
