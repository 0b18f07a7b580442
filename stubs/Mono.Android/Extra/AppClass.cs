// Stand-in for the reflection members of Java.Lang.Class that the app calls (ForName, FromType, GetDeclaredMethod).
using System;
using Android.Runtime;
using Java.Interop.StandIn;

namespace Java.Lang {
	public sealed partial class Class {
		internal string JniName => JavaVM.Get (Handle)?.Value as string ?? "java/lang/Object";

		public static Class ForName (string className) => FromJniName (className.Replace ('.', '/'));

		public static Class FromType (Type type) => FromJniName (JNIEnv.GetJniName (type));

		static Class FromJniName (string name) => new Class (JavaVM.GetClass (name).Handle, JniHandleOwnership.DoNotTransfer);

		public Java.Lang.Reflect.Method GetDeclaredMethod (string name, params Class[] parameterTypes)
			=> new Java.Lang.Reflect.Method (JniName, name, Array.ConvertAll (parameterTypes, p => p.JniName));
	}
}
