// Stand-in for Android.App.Dialog: Show puts it on the terminal's screen (Screen.Dialogs) over the activity, Dismiss takes it off.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.OS;
using Android.Views;
using Java.Interop.StandIn;

namespace Android.App {
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Dialog", typeof (Dialog));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		Window? window;
		bool created, cancelable = true;

		public Dialog (Context context)
		{
			Context = context;
		}

		public Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context? Context { get; }
		public Window? Window => window ??= new Window (Context);
		public bool IsShowing { get; private set; }

		protected virtual void OnCreate (Bundle? savedInstanceState) { }

		public void SetCancelable (bool flag) => cancelable = flag;

		/// <summary>
		/// Ignored in this stub. On Android the flag decides whether a touch outside the window
		/// cancels the dialog.
		/// </summary>
		public void SetCanceledOnTouchOutside (bool cancel) { }

		public void SetContentView (View view)
		{
			var root = (ViewGroup) Window!.DecorView;
			root.RemoveAllViews ();
			root.AddView (view);
		}

		public virtual void Show ()
		{
			if (!created) {
				created = true;
				OnCreate (null);
			}
			if (IsShowing)
				return;
			IsShowing = true;
			Screen.Dialogs.Add (this);
		}

		public virtual void Dismiss ()
		{
			if (MainLoop.Thread != null && !MainLoop.IsMainThread) {
				MainLoop.Post (Dismiss);
				return;
			}
			if (!IsShowing)
				return;
			IsShowing = false;
			Screen.Dialogs.Remove (this);
		}

		public virtual void Cancel () => Dismiss ();

		// the back key while the dialog is on top
		public virtual void OnBackPressed ()
		{
			if (cancelable)
				Cancel ();
		}
	}
}
