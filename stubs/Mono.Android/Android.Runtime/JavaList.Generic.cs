// Stand-in for Android.Runtime.JavaList<T>: a java/util/ArrayList of the stand-in VM, copied to and from IList<T>.
using System;
using System.Collections.Generic;
using Java.Interop.StandIn;

namespace Android.Runtime {
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : JavaList {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IList<T>?) JavaVM.ToManaged (JavaVM.FromHandle (handle), typeof (IList<T>));

		public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : JavaVM.ToHandle (JavaVM.ToJava (items));
	}
}
