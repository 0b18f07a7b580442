// Stand-in for Android.Text.Method.DigitsKeyListener: accepts only the given characters.
using System;
using Android.Runtime;
using Java.Interop;
using System.Linq;

namespace Android.Text.Method {
	[Register ("android/text/method/DigitsKeyListener", DoNotGenerateAcw = true)]
	public partial class DigitsKeyListener : Java.Lang.Object, IKeyListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/method/DigitsKeyListener", typeof (DigitsKeyListener));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		DigitsKeyListener (string accepted)
		{
			Accepted = accepted;
		}

		public DigitsKeyListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal string Accepted { get; }

		public static DigitsKeyListener GetInstance (string accepted) => new DigitsKeyListener (accepted);

		// what typing text into the view leaves of it
		public string Filter (string text) => new string (text.Where (Accepted.Contains).ToArray ());
	}
}
