using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell {
	/// <summary>
	/// Peer over a Java class with no members bound here. It wraps existing Java instances and
	/// never creates one.
	/// </summary>
	[global::Android.Runtime.Register ("com/honeywell/Message", DoNotGenerateAcw=true)]
	public class Message : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/Message", typeof (Message));

		/// <summary>
		/// new hides the base class_ref, so code here gets this class's JNI handle rather than the
		/// base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer states who owns javaReference once the peer exists.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
