// Stand-in for Android.Runtime.JNIEnv: JNI calls answered by the stand-in VM (see Java.Interop/JavaVM.cs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Java.Interop;
using Java.Interop.StandIn;

namespace Android.Runtime {
	public static partial class JNIEnv {
		static readonly ConcurrentDictionary<(string, string), IntPtr> methodIds = new ();
		static readonly ConcurrentDictionary<IntPtr, (string Name, string Signature)> methods = new ();
		static int lastMethodId;

		public static IntPtr NewString (string? text) => JavaVM.ToHandle (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = JavaVM.Get (value)?.Value as string;
			Release (value, transfer);
			return s;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;
		/// <summary>
		/// Returns the same handle, and DeleteGlobalRef frees nothing. JNI creates a distinct
		/// global reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.Drop (jobject);

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JavaVM.Drop (handle);
		}

		static JavaInstance Instance (IntPtr handle) => JavaVM.Get (handle) ?? throw new ArgumentException ("Invalid handle.", nameof (handle));

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.GetClass (Instance (jobject).ClassName).Handle;
		public static string GetClassNameFromInstance (IntPtr jobject) => Instance (jobject).ClassName;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.Get (obj) is { } i && JavaVM.Get (clazz)?.Value is string c && JavaVM.IsInstanceOf (i, c);

		public static string GetJniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttributes (typeof (RegisterAttribute), false) is [RegisterAttribute r])
					return r.Name;
			return "java/lang/Object";
		}

		/// <summary>
		/// The class is ignored, so ids depend only on name and signature. JNI looks the method up
		/// in that class.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
			=> methodIds.GetOrAdd ((name, signature), k => {
				var id = (IntPtr) System.Threading.Interlocked.Increment (ref lastMethodId);
				methods [id] = k;
				return id;
			});

		static unsafe object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms, Type type)
		{
			var (name, sig) = methods [jmethod];
			return JavaVM.ToManaged (JavaVM.CallMethod (Instance (jobject), name, sig, JavaVM.Args (sig, (JniArgumentValue*) parms)), type);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, typeof (void));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, typeof (bool))!;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null, typeof (int))!;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, null, typeof (IntPtr))!;

		public static IntPtr NewArray<T> (T[]? array) => array == null ? IntPtr.Zero : JavaVM.ToHandle (JavaVM.ToJava (array));

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (JavaVM.Get (src)?.Value is Array a)
				for (int k = 0; k < Math.Min (a.Length, dest.Length); k++)
					dest [k] = (T) JavaVM.ToManaged (a.GetValue (k), typeof (T))!;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (JavaVM.Get (dest)?.Value is Array a)
				for (int k = 0; k < Math.Min (a.Length, src.Length); k++)
					a.SetValue (JavaVM.ToManaged (JavaVM.ToJava (src [k]), a.GetType ().GetElementType ()!), k);
		}

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null)
		{
			var v = JavaVM.Get (array_ptr)?.Value as Array;
			Release (array_ptr, transfer);
			if (v == null)
				return null;
			var et = element_type ?? (v is JavaInstance?[] ? typeof (Java.Lang.Object) : v.GetType ().GetElementType ()!);
			return (Array?) JavaVM.ToManaged (v, et.MakeArrayType ());
		}
	}
}
