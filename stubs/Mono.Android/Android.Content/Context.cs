// Stand-in for Android.Content.Context: its system services (layout inflater, input method) and framework resources.
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content.Res;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public Context () { }

		public Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";

		static readonly InputMethodManager inputMethod = new InputMethodManager ();
		static readonly Resources resources = new Resources ();

		public virtual Resources Resources => resources;

		/// <summary>
		/// Other services give null here, while Android supplies every system service it has.
		/// </summary>
		public virtual Java.Lang.Object? GetSystemService (string name) => name switch {
			LayoutInflaterService => LayoutInflater.From (this),
			InputMethodService => inputMethod,
			_ => null,
		};
	}
}
