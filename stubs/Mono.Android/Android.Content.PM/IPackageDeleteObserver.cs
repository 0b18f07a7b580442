// Stand-in for Android.Content.PM.IPackageDeleteObserver (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.PM {
	[Register ("android/content/pm/IPackageDeleteObserver", "", "Android.Content.PM.IPackageDeleteObserverInvoker")]
	public partial interface IPackageDeleteObserver : IJavaObject, IJavaPeerable, IDisposable {
	}
}
