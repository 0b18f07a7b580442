// Stand-in for Android.Views.View: a view of the terminal's screen (properties kept, click and focus events raised).
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public const int NoId = -1;
		static View? focused;

		public View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View (Context? context)
		{
			Context = context;
		}

		public Context? Context { get; }
		public virtual int Id { get; set; } = NoId;
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual ViewGroup.LayoutParams? LayoutParameters { get; set; } = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
		public virtual Drawable? Background { get; set; } = new ColorDrawable (Color.Transparent);
		public virtual ColorStateList? BackgroundTintList { get; set; }
		public IViewParent? Parent { get; internal set; }
		public virtual bool HasFocus => focused == this;
		/// <summary>
		/// Always null; Android's is set while attached to a window.
		/// </summary>
		public IBinder? WindowToken => null;
		public bool IsShown => Visibility == ViewStates.Visible && (Parent is not View p || p.IsShown);

		public event EventHandler? Click;
		public event EventHandler<FocusChangeEventArgs>? FocusChange;

		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);

		/// <summary>
		/// Ignores its arguments; Android stores the padding.
		/// </summary>
		public virtual void SetPadding (int left, int top, int right, int bottom) { }

		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		/// <summary>
		/// Always succeeds, even on hidden or disabled views; Android then returns false.
		/// </summary>
		public bool RequestFocus ()
		{
			if (focused != this) {
				focused?.ClearFocus ();
				focused = this;
				FocusChange?.Invoke (this, new FocusChangeEventArgs (true));
			}
			return true;
		}

		public void ClearFocus ()
		{
			if (focused != this)
				return;
			focused = null;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (false));
		}

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public virtual bool DispatchKeyEvent (KeyEvent e) => false;

		// the view that has the focus (it gets the keys first)
		internal static View? Focused => focused;

		public virtual bool DispatchTouchEvent (MotionEvent e) => OnTouchEvent (e);

		public View? FindViewById (int id) => FindViewTraversal (id);

		public T? FindViewById<T> (int id) where T : View => (T?) FindViewById (id);

		internal virtual View? FindViewTraversal (int id) => Id == id ? this : null;

		public sealed partial class FocusChangeEventArgs : EventArgs {
			public FocusChangeEventArgs (bool hasFocus)
			{
				HasFocus = hasFocus;
			}

			public bool HasFocus { get; }
		}
	}
}
