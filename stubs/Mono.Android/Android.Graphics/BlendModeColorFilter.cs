// Stand-in for Android.Graphics.BlendModeColorFilter (API 29+): a colour blended in a mode.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	[Register ("android/graphics/BlendModeColorFilter", DoNotGenerateAcw = true)]
	public partial class BlendModeColorFilter : ColorFilter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/BlendModeColorFilter", typeof (BlendModeColorFilter));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Both arguments are ignored here, unlike on Android.
		/// </summary>
		public BlendModeColorFilter (Color color, BlendMode mode) { }
	}
}
