// Stand-in for Android.Runtime.JavaArray<T>: a Java array of the stand-in VM, copied to and from IList<T>.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public sealed partial class JavaArray<T> : Java.Lang.Object {
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (T[]?) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T>? value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}
}
