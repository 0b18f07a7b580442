/*
 * Binds the Java exception for unknown errors during HTTP client communication as an abstract
 * managed subclass of NetworkException. Its message and message-plus-cause constructors create the
 * Java object through JNI: return if a handle is already bound, build a JNI string, start creation
 * for the runtime type, bind the handle, then run the Java constructor and delete the string. A
 * static JniPeerMembers supplies the class handle, member table and threshold values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Exception {

	/// <summary><para><c> com.galvorio.torrelio.network.exception.NetworkInternalException </c> exception is thrown when an unknown error occurs during HTTP client communication. </para><para></para></summary>
	/// <java-name>com/galvorio/torrelio/network/exception/NetworkInternalException</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/exception/NetworkInternalException", DoNotGenerateAcw=true)]
	public abstract class NetworkInternalException : global::Galvorio.Torrelio.Network.Exception.NetworkException {
		/// <summary>
		/// Hides the NetworkException class reference and returns the handle for this Java class
		/// instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object; the ownership value governs the passed reference.
		/// </summary>
		protected NetworkInternalException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Links the Java class name to this managed type; each property above reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/exception/NetworkInternalException", typeof (NetworkInternalException));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.exception']/class[@name='NetworkInternalException']/constructor[@name='NetworkInternalException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NetworkInternalException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero means a Java object is already bound, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local JNI string for the message, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Starts creation for the actual runtime type, so a managed subclass gets its own
				// Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the message string even if creation throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.exception']/class[@name='NetworkInternalException']/constructor[@name='NetworkInternalException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe NetworkInternalException (string? p0, global::Java.Lang.Throwable? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when a handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null cause is sent as a zero handle, which Java treats as no cause.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the cause wrapper alive until after the JNI constructor call has read its
				// handle.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
