// Stand-in for Android.Content.PM.IPackageInstallObserver (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.PM {
	[Register ("android/content/pm/IPackageInstallObserver", "", "Android.Content.PM.IPackageInstallObserverInvoker")]
	public partial interface IPackageInstallObserver : IJavaObject, IJavaPeerable, IDisposable {
	}
}
