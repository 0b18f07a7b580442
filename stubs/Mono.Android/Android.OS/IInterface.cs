// Stand-in for Android.OS.IInterface.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public partial interface IInterface : IJavaObject, IJavaPeerable, IDisposable {
		IBinder? AsBinder ();
	}
}
