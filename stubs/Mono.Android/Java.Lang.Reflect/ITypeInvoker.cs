// Stand-in for Java.Lang.Reflect.ITypeInvoker (wraps a Java object of the stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Type", DoNotGenerateAcw = true)]
	internal partial class ITypeInvoker : Java.Lang.Object, IType {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/reflect/Type", typeof (ITypeInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public ITypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
