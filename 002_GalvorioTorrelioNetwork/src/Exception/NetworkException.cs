/*
 * Binds the Java network communication exception, derived from java.io.IOException, as an abstract
 * managed class that NetworkCanceledException and NetworkInternalException extend, plus a concrete
 * invoker for wrapping Java objects. The constructors taking a message, and optionally a cause,
 * create the matching Java object through JNI. They skip creation when a handle already exists,
 * bind the new handle before running the Java constructor, and free the temporary message string
 * afterwards. The class handle, member table and threshold values come from a single static
 * JniPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Exception {

	/// <summary><para> NetworkException indicates a communication exception. </para><para></para></summary>
	/// <java-name>com/galvorio/torrelio/network/exception/NetworkException</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/exception/NetworkException", DoNotGenerateAcw=true)]
	public abstract class NetworkException : global::Java.IO.IOException {
		/// <summary>
		/// Hides the inherited IOException class reference so callers get this Java class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups for this binding resolve through _members rather than the IOException
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the JNI class handle this binding represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is NetworkException itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; the ownership value says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected NetworkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table tying the Java class name to this managed type; it is used by the
		/// properties above and by both message constructors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/exception/NetworkException", typeof (NetworkException));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.exception']/class[@name='NetworkException']/constructor[@name='NetworkException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NetworkException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base chain has already bound a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local Java string for the message, which must be deleted once the
			// constructor call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JNI argument slot on the stack, matching the single String parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just bound, using the same signature and
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the message string on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.exception']/class[@name='NetworkException']/constructor[@name='NetworkException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe NetworkException (string? p0, global::Java.Lang.Throwable? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null cause is passed as a zero handle, so Java sees no cause.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Prevents the cause wrapper from being collected before the JNI call returns.
				global::System.GC.KeepAlive (p1);
			}
		}

	}

	/// <summary>
	/// Concrete class registered under the same Java name, through which Java instances of this
	/// abstract type are wrapped in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/exception/NetworkException", DoNotGenerateAcw=true)]
	internal class NetworkExceptionInvoker : global::Galvorio.Torrelio.Network.Exception.NetworkException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/exception/NetworkException", typeof (NetworkExceptionInvoker));
		/// <summary>
		/// Takes an existing Java handle and its ownership, passing both to the abstract base.
		/// </summary>
		public NetworkExceptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type from its own member table rather than the abstract class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
