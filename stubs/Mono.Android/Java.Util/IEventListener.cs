// Stand-in for Java.Util.IEventListener (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {
	[Register ("java/util/EventListener", "", "Java.Util.IEventListenerInvoker")]
	public partial interface IEventListener : IJavaObject, IJavaPeerable, IDisposable {
	}
}
