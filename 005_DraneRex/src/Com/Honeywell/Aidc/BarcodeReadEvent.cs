using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc {
	/// <summary>
	/// Managed peer for the Java event class. DoNotGenerateAcw means no Java-side wrapper class is
	/// built, so the existing Java class is used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeReadEvent", DoNotGenerateAcw=true)]
	public sealed class BarcodeReadEvent : global::Java.Util.EventObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeReadEvent", typeof (BarcodeReadEvent));

		internal static IntPtr class_ref {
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
		/// Internal, so instances only come from the runtime wrapping an existing Java event
		/// object.
		/// </summary>
		internal BarcodeReadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string BarcodeData {
			[Register ("getBarcodeData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBarcodeData.()Ljava/lang/String;";
				// The call returns a local reference. TransferLocalRef lets GetString free it
				// after copying, so repeated reads do not pile up local references.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only silences the warning. A null string from Java
				// still comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
