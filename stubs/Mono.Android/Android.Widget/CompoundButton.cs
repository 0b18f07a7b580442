// Stand-in for Android.Widget.CompoundButton: a click toggles Checked and raises CheckedChange.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Content.Res;

namespace Android.Widget {
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/CompoundButton", typeof (CompoundButton));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		bool @checked;

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected CompoundButton (Context? context) : base (context) { }

		public virtual ColorStateList? ButtonTintList { get; set; }

		public virtual bool Checked {
			get => @checked;
			set {
				if (@checked == value)
					return;
				@checked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs>? CheckedChange;

		public virtual void Toggle () => Checked = !Checked;

		/// <summary>
		/// Always true; Android returns whether a click listener ran.
		/// </summary>
		public override bool PerformClick ()
		{
			Toggle ();
			base.PerformClick ();
			return true;
		}

		public partial class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}
}
