// Stand-in for Android.Runtime.JavaList: a java/util/ArrayList of the stand-in VM, copied to and from .NET lists.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop.StandIn;

namespace Android.Runtime {
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IList?) JavaVM.ToManaged (JavaVM.FromHandle (handle), typeof (IList));

		public static IntPtr ToLocalJniHandle (IList? items) => items == null ? IntPtr.Zero : JavaVM.ToHandle (JavaVM.ToJava (items));
	}
}
