// Stand-in for Android.Content.PM.IPackageInstallObserverInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.PM {
	[Register ("android/content/pm/IPackageInstallObserver", DoNotGenerateAcw = true)]
	internal partial class IPackageInstallObserverInvoker : Java.Lang.Object, IPackageInstallObserver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/pm/IPackageInstallObserver", typeof (IPackageInstallObserverInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IPackageInstallObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
