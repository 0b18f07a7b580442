// Stand-in for Java.IO.FileDescriptor (the type the bindings name).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO {
	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class FileDescriptor : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/FileDescriptor", typeof (FileDescriptor));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
