/*
 * Wraps a Java factory class whose static getScanner turns an Android Context into a Scanner peer.
 * This is how Scanner instances are obtained, since Scanner has no public constructor. The
 * parameterless constructor creates a new Java factory object, and the protected one wraps an
 * existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerFactory']"
	[global::Android.Runtime.Register ("com/seuic/scanner/ScannerFactory", DoNotGenerateAcw=true)]
	public class ScannerFactory : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the factory's Java class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		/// <summary>
		/// Method-id cache for the factory's Java class. GetScanner uses its static side, and the
		/// constructor uses its instance side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() but might in the future.  UnconditionalSuppressMessageAttribute can be replaced with DynamicDependencyAttribute if this does become supported in the future; see https://github.com/dotnet/linker/issues/2715.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() but might in the future.  UnconditionalSuppressMessageAttribute can be replaced with DynamicDependencyAttribute if this does become supported in the future; see https://github.com/dotnet/linker/issues/2715.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/ScannerFactory", typeof (ScannerFactory));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Not registered so that no constructors are generated
		protected ScannerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerFactory']/constructor[@name='ScannerFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScannerFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this peer. Returning
			// early keeps the peer from being given a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(ScannerFactory), so that a managed subclass gets an
			// object of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is attached before the Java constructor runs, because
			// FinishCreateInstance invokes the constructor on this peer's handle. TransferLocalRef
			// makes the peer take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerFactory']/method[@name='getScanner' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getScanner", "(Landroid/content/Context;)Lcom/seuic/scanner/Scanner;", "")]
		public static unsafe global::Com.Seuic.Scanner.Scanner GetScanner (global::Android.Content.Context context)
		{
			const string __id = "getScanner.(Landroid/content/Context;)Lcom/seuic/scanner/Scanner;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference. The cast to object makes the null
				// test a plain reference comparison.
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static call on the Java class, so no ScannerFactory instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object in a Scanner peer and takes over the local
				// reference. A null result from Java yields null despite the non-nullable return
				// type.
				return global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps context reachable until the Java call returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
