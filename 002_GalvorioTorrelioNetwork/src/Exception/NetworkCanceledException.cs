/*
 * Binds the Java exception for canceled network communication as an abstract managed subclass of
 * NetworkException, with a concrete invoker class for wrapping existing Java instances. Both
 * message constructors follow the same sequence: return early if a Java peer is already bound,
 * convert the message to a JNI string, start creation for the runtime type, bind the returned
 * handle, finish by running the Java constructor, then release the string. Each class-handle,
 * member-table and threshold property in the abstract class reads from one static JniPeerMembers
 * keyed to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Exception {

	/// <summary><para> NetworkCanceledException indicates that a communication exception is canceled. </para><para></para></summary>
	/// <java-name>com/galvorio/torrelio/network/exception/NetworkCanceledException</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/exception/NetworkCanceledException", DoNotGenerateAcw=true)]
	public abstract class NetworkCanceledException : global::Galvorio.Torrelio.Network.Exception.NetworkException {
		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the NetworkException member
		/// of the same name so lookups target this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime this class's member table, so method lookups resolve against
		/// this Java class rather than the base exception.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base wrapper which Java class and managed type
		/// this binding stands for.
		/// </summary>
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

		protected NetworkCanceledException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed to the Java class name and this managed type; each property above reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/exception/NetworkCanceledException", typeof (NetworkCanceledException));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.exception']/class[@name='NetworkCanceledException']/constructor[@name='NetworkCanceledException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NetworkCanceledException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so the constructor returns
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing GetType() lets a managed subclass create its own Java counterpart rather
				// than this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same JNI signature and argument array, on the
				// object now bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs in finally so the temporary Java string is released whether creation
				// succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.exception']/class[@name='NetworkCanceledException']/constructor[@name='NetworkCanceledException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe NetworkCanceledException (string? p0, global::Java.Lang.Throwable? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null cause becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed cause reachable until the JNI call has used its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

	}

	/// <summary>
	/// Concrete subclass under the same Java name, used to wrap Java instances because the abstract
	/// class cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/exception/NetworkCanceledException", DoNotGenerateAcw=true)]
	internal class NetworkCanceledExceptionInvoker : global::Galvorio.Torrelio.Network.Exception.NetworkCanceledException {
		/// <summary>
		/// Own member table keyed to the invoker type, so its ThresholdType reports the invoker
		/// rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/exception/NetworkCanceledException", typeof (NetworkCanceledExceptionInvoker));
		public NetworkCanceledExceptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
