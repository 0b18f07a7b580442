// Stand-in for Java.Lang.Reflect.IType (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
	public partial interface IType : IJavaObject, IJavaPeerable, IDisposable {
	}
}
