using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
	/// <summary>
	/// Ties this PropertyGroup subtype to its Java class. Because no Java wrapper is generated,
	/// that class must already be available.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/decode/configuration/MultiScan", DoNotGenerateAcw=true)]
	public class MultiScan : global::Com.Android.Device.Configuration.PropertyGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/MultiScan", typeof (MultiScan));

		internal static new IntPtr class_ref {
			// Shadows the base handle so lookups use the MultiScan class instead of PropertyGroup.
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
		/// Wraps an existing Java object; transfer tells whether this wrapper owns the reference.
		/// </summary>
		protected MultiScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
