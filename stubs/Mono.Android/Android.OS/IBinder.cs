// Stand-in for Android.OS.IBinder (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject, IJavaPeerable, IDisposable {
	}
}
