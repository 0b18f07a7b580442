// Stand-in for Android.Content.Res.Resources: the terminal's display metrics and the framework strings the app asks for by id.
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Android.Util;

namespace Android.Content.Res {
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/Resources", typeof (Resources));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		static readonly Dictionary<int, string> strings = new () { [17039360] = "Cancel", [17039370] = "OK" };

		internal Resources () { }

		public Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		/// <summary>
		/// Only these two ids resolve here. Android resolves every string id it defines.
		/// </summary>
		public string GetString (int id) => strings.TryGetValue (id, out var s) ? s : throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.Exception {
			public NotFoundException (string? name) : base (name) { }
		}
	}
}
