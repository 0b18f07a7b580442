// Stand-in for Android.Views.ViewGroup: a view holding child views, and its layout parameters.
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views {
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		readonly List<View> children = new ();

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected ViewGroup (Context? context) : base (context) { }

		public int ChildCount => children.Count;

		public View? GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		/// <summary>
		/// Takes a child that already has a parent; Android throws IllegalStateException.
		/// </summary>
		public virtual void AddView (View child)
		{
			child.Parent = this;
			children.Add (child);
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var c in children)
				c.Parent = null;
			children.Clear ();
		}

		/// <summary>
		/// Does nothing; Android also passes the request up to its parent.
		/// </summary>
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { }

		internal override View? FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children)
				if (c.FindViewTraversal (id) is { } v)
					return v;
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height) { }

			public void SetMargins (int left, int top, int right, int bottom) { }
		}
	}
}
