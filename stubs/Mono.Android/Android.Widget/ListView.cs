// Stand-in for Android.Widget.ListView.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AdapterView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ListView", typeof (ListView));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ListView (Context? context) : base (context) { }
	}
}
