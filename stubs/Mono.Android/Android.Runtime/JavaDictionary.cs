// Stand-in for Android.Runtime.JavaDictionary<K, V>: a java/util/HashMap of the stand-in VM, copied to and from IDictionary.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop.StandIn;

namespace Android.Runtime {
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Ignores transfer; Xamarin.Android releases the reference as transfer says.
		/// </summary>
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IDictionary<K, V>?) JavaVM.ToManaged (JavaVM.FromHandle (handle), typeof (IDictionary<K, V>));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
			=> dictionary == null ? IntPtr.Zero : JavaVM.ToHandle (JavaVM.ToJava (dictionary.ToDictionary (kv => (object) kv.Key!, kv => kv.Value)));
	}
}
