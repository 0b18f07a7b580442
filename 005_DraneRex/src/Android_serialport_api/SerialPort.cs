using System;
using Android.Runtime;
using Java.Interop;

namespace Android_serialport_api {
	/// <summary>
	/// The JNI name keeps the Java package's underscore. DoNotGenerateAcw means the Java class must
	/// already exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("android_serialport_api/SerialPort", DoNotGenerateAcw=true)]
	public class SerialPort : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android_serialport_api/SerialPort", typeof (SerialPort));

		/// <summary>
		/// The "new" hides the inherited class_ref, so code in this type resolves against
		/// SerialPort's own Java class.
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
		/// Wraps an existing Java object. transfer decides who releases the handle.
		/// </summary>
		protected SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
