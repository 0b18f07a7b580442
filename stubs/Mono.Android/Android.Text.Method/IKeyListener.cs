// Stand-in for Android.Text.Method.IKeyListener.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text.Method {
	[Register ("android/text/method/KeyListener", "", "Android.Text.Method.IKeyListenerInvoker")]
	public partial interface IKeyListener : IJavaObject, IJavaPeerable, IDisposable {
	}
}
