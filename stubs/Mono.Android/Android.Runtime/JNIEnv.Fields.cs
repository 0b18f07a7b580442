// Stand-in for the field members of Android.Runtime.JNIEnv: instance fields kept in the stand-in VM's Fields.
using System;
using System.Collections.Concurrent;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public static partial class JNIEnv {
		static readonly ConcurrentDictionary<IntPtr, string> fields = new ();

		public static IntPtr FindClass (Type type) => JavaVM.GetClass (GetJniName (type)).Handle;

		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig)
		{
			var id = (IntPtr) System.Threading.Interlocked.Increment (ref lastMethodId);
			fields [id] = name;
			return id;
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Instance (jobject).Fields [fields [jfieldID]] = val;
	}
}
