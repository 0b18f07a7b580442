// Stand-in for Android.Views.IViewParent.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject, IJavaPeerable, IDisposable {
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}
}
