// Stand-in for Android.OS.IInputActionListener (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/IInputActionListener", "", "Android.OS.IInputActionListenerInvoker")]
	public partial interface IInputActionListener : IJavaObject, IJavaPeerable, IDisposable {
	}
}
