/*
 * Wraps a Java class for a scan key whose operations are all static: Open and Close, and a
 * KeyEvent property that reads an int from Java, along with the constants KeyDown (1) and KeyUp
 * (0). Being C# constants, those two values are compiled into callers, so they do not read the
 * Java fields at run time. Every call goes through _members.StaticMethods, so callers never need a
 * ScannerKey instance. The constructors only create a new Java object or wrap an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']"
	[global::Android.Runtime.Register ("com/seuic/scanner/ScannerKey", DoNotGenerateAcw=true)]
	public class ScannerKey : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']/field[@name='KEY_DOWN']"
		[global::Android.Runtime.Register ("KEY_DOWN")]
		public const int KeyDown = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']/field[@name='KEY_UP']"
		[global::Android.Runtime.Register ("KEY_UP")]
		public const int KeyUp = (int) 0;

		/// <summary>
		/// JNI class handle, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		/// <summary>
		/// Method-id cache for this Java class. Its static side serves KeyEvent, Close and Open,
		/// and its instance side serves the constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() but might in the future.  UnconditionalSuppressMessageAttribute can be replaced with DynamicDependencyAttribute if this does become supported in the future; see https://github.com/dotnet/linker/issues/2715.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() but might in the future.  UnconditionalSuppressMessageAttribute can be replaced with DynamicDependencyAttribute if this does become supported in the future; see https://github.com/dotnet/linker/issues/2715.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/ScannerKey", typeof (ScannerKey));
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
		protected ScannerKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']/constructor[@name='ScannerKey' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScannerKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the peer never gets a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get an object of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Attaches the handle before FinishCreateInstance runs the Java constructor on it. The
			// peer takes over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']/method[@name='getKeyEvent' and count(parameter)=0]"
		public static unsafe int KeyEvent {
			// Register sits on the getter because on the Java side this is the method getKeyEvent,
			// shown here as a read-only property.
			[global::Android.Runtime.Register ("getKeyEvent", "()I", "")]
			get {
				const string __id = "getKeyEvent.()I";
				try {
					// Each read makes a new static call to Java. The value is not cached, so two
					// reads in a row can return different values.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public static unsafe void Close ()
		{
			// Key for Java's static close(), which takes no arguments and returns nothing.
			const string __id = "close.()V";
			try {
				// Static call with no arguments. No ScannerKey instance is involved.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seuic.scanner']/class[@name='ScannerKey']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			const string __id = "open.()I";
			try {
				// Returns the int from Java's open() unchanged. Unlike Scanner.Open, which returns
				// bool, this is a raw int that nothing here interprets.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}
}
