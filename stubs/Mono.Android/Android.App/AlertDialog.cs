// Stand-in for Android.App.AlertDialog and its Builder: title, message, custom view and buttons; a button click calls its listener and dismisses.
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App {
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/AlertDialog", typeof (AlertDialog));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		readonly SortedDictionary<int, Button> buttons = new ();
		string? title, message;
		View? view;

		protected AlertDialog (Context context) : base (context) { }

		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Here the title and message are read only when OnCreate builds the dialog; Android's
		/// AlertDialog also updates a dialog already shown.
		/// </summary>
		public void SetTitle (string? title) => this.title = title;

		public void SetMessage (string? message) => this.message = message;

		public void SetView (View? view) => this.view = view;

		// whichButton: -1 positive, -2 negative, -3 neutral (android.R.id.button1..3)
		public void SetButton (int whichButton, string? text, EventHandler<DialogClickEventArgs>? handler)
		{
			var b = new Button (Context) { Text = text, Id = 16908312 - whichButton };
			b.Click += (s, e) => {
				handler?.Invoke (this, new DialogClickEventArgs ());
				Dismiss ();
			};
			buttons [whichButton] = b;
		}

		protected override void OnCreate (Bundle? savedInstanceState)
		{
			if (((ViewGroup) Window!.DecorView).ChildCount > 0)
				return;
			var root = new LinearLayout (Context);
			foreach (var text in new [] { title, message })
				if (text != null)
					root.AddView (new TextView (Context) { Text = text });
			if (view != null)
				root.AddView (view);
			foreach (var b in buttons.Values)
				root.AddView (b);
			SetContentView (root);
		}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			readonly Context context;
			readonly List<Action<AlertDialog>> settings = new ();

			public Builder (Context context)
			{
				this.context = context;
			}

			Builder Set (Action<AlertDialog> setting)
			{
				settings.Add (setting);
				return this;
			}

			public Builder SetTitle (string? title) => Set (d => d.SetTitle (title));
			public Builder SetMessage (string? message) => Set (d => d.SetMessage (message));
			public Builder SetView (View? view) => Set (d => d.SetView (view));
			public Builder SetCancelable (bool cancelable) => Set (d => d.SetCancelable (cancelable));
			public Builder SetPositiveButton (string? text, EventHandler<DialogClickEventArgs>? handler) => Set (d => d.SetButton (-1, text, handler));
			public Builder SetNegativeButton (string? text, EventHandler<DialogClickEventArgs>? handler) => Set (d => d.SetButton (-2, text, handler));

			public AlertDialog Create ()
			{
				var d = new AlertDialog (context);
				settings.ForEach (s => s (d));
				return d;
			}

			public AlertDialog Show ()
			{
				var d = Create ();
				d.Show ();
				return d;
			}
		}
	}
}
