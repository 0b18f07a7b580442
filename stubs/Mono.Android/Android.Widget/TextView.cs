// Stand-in for Android.Widget.TextView: text and input settings kept as set (size and colour are not shown).
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TextView (Context? context) : base (context) { }

		string text = string.Empty;
		// as on Android, setText(null) shows (and getText gives) the empty text
		public virtual string? Text { get => text; set => text = value ?? string.Empty; }
		public virtual Typeface? Typeface { get; set; } = Typeface.Default;
		public virtual IKeyListener? KeyListener { get; set; }
		public bool ShowSoftInputOnFocus { get; set; } = true;

		public void SetTextSize ([GeneratedEnum] ComplexUnitType unit, float size) { }

		public void SetTextColor (Color color) { }

		public void SetTextColor (ColorStateList? colors) { }

		/// <summary>
		/// Android sets min and max height instead; this replaces the layout params, dropping
		/// margins.
		/// </summary>
		public void SetHeight (int pixels) => LayoutParameters = new Android.Views.ViewGroup.LayoutParams (LayoutParameters?.Width ?? -2, pixels);

		public void SetTextCursorDrawable (Drawable? textCursorDrawable) { }

		public event EventHandler<EditorActionEventArgs>? EditorAction;

		// Enter on an editable view is its editor action
		public override bool DispatchKeyEvent (KeyEvent e)
		{
			if (this is not EditText || e.KeyCode != Keycode.Enter || e.Action != KeyEventActions.Down || EditorAction == null)
				return false;
			var args = new EditorActionEventArgs (true);
			EditorAction (this, args);
			return args.Handled;
		}

		public partial class EditorActionEventArgs : EventArgs {
			public EditorActionEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}
	}
}
