// Stand-in for Android.Widget.AdapterView: a view whose rows come from an adapter; a row click raises ItemClick.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Android.Widget {
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/AdapterView", typeof (AdapterView));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected AdapterView (Context? context) : base (context) { }

		public virtual BaseAdapter? Adapter { get; set; }

		public event EventHandler<ItemClickEventArgs>? ItemClick;

		/// <summary>
		/// Negative positions reach the adapter; Android returns null for them.
		/// </summary>
		public Java.Lang.Object? GetItemAtPosition (int position) => Adapter?.GetItem (position);

		public bool PerformItemClick (Android.Views.View? view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
			return ItemClick != null;
		}

		public partial class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (AdapterView parent, Android.Views.View? view, int position, long id)
			{
				(Parent, View, Position, Id) = (parent, view, position, id);
			}

			public AdapterView Parent { get; }
			public Android.Views.View? View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}
}
