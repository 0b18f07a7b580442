// Stand-in for Android.Widget.BaseAdapter.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {
	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/BaseAdapter", typeof (BaseAdapter));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected BaseAdapter () { }

		public abstract int Count { get; }

		public abstract Java.Lang.Object? GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract Android.Views.View? GetView (int position, Android.Views.View? convertView, Android.Views.ViewGroup? parent);
	}
}
