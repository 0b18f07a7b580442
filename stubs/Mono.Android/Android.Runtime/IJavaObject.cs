// Stand-in for Android.Runtime.IJavaObject: a managed object with a handle in the stand-in VM.
using System;
using Java.Interop;

namespace Android.Runtime {
	public partial interface IJavaObject : IDisposable, IJavaPeerable {
		IntPtr Handle { get; }
	}
}
