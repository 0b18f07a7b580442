// Stand-in for Android.Runtime.CharSequence: a java/lang/String of the stand-in VM.
using System;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public static partial class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value)
			=> value == null ? IntPtr.Zero : JavaVM.ToHandle (value.ToString ());
	}
}
