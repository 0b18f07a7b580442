using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Device.Configuration {
	/// <summary>
	/// Peer of the Java class PropertyGroup. It exposes no methods of its own, only identity and
	/// the JNI plumbing shared by bound types.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/device/configuration/PropertyGroup", DoNotGenerateAcw=true)]
	public class PropertyGroup : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/device/configuration/PropertyGroup", typeof (PropertyGroup));

		/// <summary>
		/// 'new' hides the inherited class_ref, so PropertyGroup resolves its own Java class
		/// handle.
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
		/// Wraps an existing Java object. transfer says whether this peer now owns the reference or
		/// only borrows it.
		/// </summary>
		protected PropertyGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
