using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	/// <summary>
	/// Peer over the Java decode result class. Only the barcode field is bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/seuic/scanner/DecodeInfo", DoNotGenerateAcw=true)]
	public class DecodeInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/DecodeInfo", typeof (DecodeInfo));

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

		protected DecodeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads the Java field directly, not through a getter. Each access copies the value into a
		/// new managed string, which may be null.
		/// </summary>
		[Register ("barcode")]
		public string? Barcode {
			get {
				// The field name and JNI type must match the Java declaration. A mismatch fails
				// only at runtime.
				const string __id = "barcode.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue yields a local reference. TransferLocalRef lets GetString free it
				// after copying.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
