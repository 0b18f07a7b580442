// Stand-in for Java.Lang.Reflect.Method: Invoke calls the method in the stand-in VM (static when obj is null).
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop.StandIn;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed partial class Method : Java.Lang.Object {
		readonly string declaringClass, name, signature;

		internal Method (string declaringClass, string name, string[] parameterTypes)
		{
			this.declaringClass = declaringClass;
			this.name = name;
			signature = "(" + string.Concat (parameterTypes.Select (p => "L" + p + ";")) + ")Ljava/lang/Object;";
		}

		public Java.Lang.Object? Invoke (Java.Lang.Object? obj, params Java.Lang.Object?[]? args)
		{
			var values = (args ?? Array.Empty<Java.Lang.Object?> ()).Select (a => a is Java.Lang.String s ? s.ToString () : (object?) JavaVM.Get (a?.Handle ?? IntPtr.Zero)).ToArray ();
			var target = obj == null ? null : JavaVM.Get (obj.Handle);
			// A null obj always makes a static call; Java throws for instance methods.
			var result = target == null ? JavaVM.CallStatic (declaringClass, name, signature, values) : JavaVM.CallMethod (target, name, signature, values);
			return result switch {
				string s => new Java.Lang.String (s),
				JavaInstance i => Java.Lang.Object.GetObject<Java.Lang.Object> (i.Handle, JniHandleOwnership.DoNotTransfer),
				_ => null,
			};
		}
	}
}
