// Stand-in for Android.Widget.BaseAdapter<T>: GetItem hands the row's value to Java.
using System;
using Android.Runtime;

namespace Android.Widget {
	public abstract partial class BaseAdapter<T> : BaseAdapter {
		protected BaseAdapter () { }

		protected BaseAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract T this [int position] { get; }

		public override Java.Lang.Object? GetItem (int position) => this [position] switch {
			null => null,
			Java.Lang.Object o => o,
			var v => new Java.Lang.String (v.ToString () ?? string.Empty),
		};
	}
}
