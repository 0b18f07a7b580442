// Stand-in for Android.Content.PM.IPackageDeleteObserverInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.PM {
	[Register ("android/content/pm/IPackageDeleteObserver", DoNotGenerateAcw = true)]
	internal partial class IPackageDeleteObserverInvoker : Java.Lang.Object, IPackageDeleteObserver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/pm/IPackageDeleteObserver", typeof (IPackageDeleteObserverInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IPackageDeleteObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
