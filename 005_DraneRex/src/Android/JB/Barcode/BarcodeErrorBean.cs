/*
 * Wraps the Java class android/jb/barcode/BarcodeErrorBean in a managed peer. The public
 * constructor creates the Java object through JNI. ErrorCode reads and writes that object's int
 * field errorCode on every access, so no state lives on the managed side. ErrorNot (0) and
 * ErrorInitFailed (1) copy two Java static fields; as C# constants, their values are compiled into
 * the calling code instead of being read from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Barcode;

[global::Android.Runtime.Register ("android/jb/barcode/BarcodeErrorBean", DoNotGenerateAcw=true)]
public class BarcodeErrorBean : global::Java.Lang.Object {
	/// <summary>
	/// Caches the JNI class reference and the field and method IDs for this Java class. Lookups use
	/// "name.signature" keys such as "errorCode.I".
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/jb/barcode/BarcodeErrorBean", typeof (BarcodeErrorBean));

	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Lets the runtime wrap a Java object that already exists. transfer says whether this wrapper
	/// takes over the given reference.
	/// </summary>
	protected BarcodeErrorBean (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeErrorBean']/constructor[@name='BarcodeErrorBean' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BarcodeErrorBean () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
		// A nonzero handle means a Java object is already attached to this peer. Creating another
		// here would bind one wrapper to two Java objects.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Passing the runtime type rather than BarcodeErrorBean lets a managed subclass get an
		// instance of its own registered Java class.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// TransferLocalRef makes this wrapper take over the local reference from
		// StartCreateInstance. This has to happen before FinishCreateInstance, which works on this
		// peer's handle.
		SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeErrorBean']/field[@name='Error_Init_Failed']"
	[global::Android.Runtime.Register ("Error_Init_Failed")]
	public const int ErrorInitFailed = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeErrorBean']/field[@name='Error_Not']"
	[global::Android.Runtime.Register ("Error_Not")]
	public const int ErrorNot = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeErrorBean']/field[@name='errorCode']"
	[global::Android.Runtime.Register ("errorCode")]
	public int ErrorCode {
		get {
			// The Java field is read on each call and nothing is cached. The key is the field name
			// plus the JNI type code I, for int.
			return _members.InstanceFields.GetInt32Value ("errorCode.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("errorCode.I", this, value);
		}
	}

}
