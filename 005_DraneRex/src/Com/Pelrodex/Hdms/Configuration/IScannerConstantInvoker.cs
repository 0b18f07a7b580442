/*
 * Wraps a JNI handle to a Java object of class com/pelrodex/hdms/configuration/ScannerConstant so
 * managed code can use it as IScannerConstant. The constructor first passes the handle through
 * Validate, which throws unless the object is an instance of the class described by the static
 * _members. It then holds the object's own runtime class as a global reference in class_ref, which
 * ThresholdClass reports and Dispose releases. GetObject is the static way to turn a raw handle
 * into the interface.
 */
#pragma warning disable CS0108
#pragma warning disable CS0672
using System;
using Android.Runtime;

namespace Com.Pelrodex.Hdms.Configuration 
{
[global::Android.Runtime.Register ("com/pelrodex/hdms/configuration/ScannerConstant", DoNotGenerateAcw=true)]
internal class IScannerConstantInvoker : global::Java.Lang.Object, global::Com.Pelrodex.Hdms.Configuration.IScannerConstant {

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	IntPtr class_ref;

	public static global::Com.Pelrodex.Hdms.Configuration.IScannerConstant? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Configuration.IScannerConstant> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (
					"Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) +
					"' to type 'com.pelrodex.hdms.configuration.ScannerConstant'.");

		return handle;
	}

	protected override void Dispose(bool disposing)
	{
		// The zero test and the reset that follows let Dispose run more than once without deleting
		// the same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
	/// throws InvalidCastException before the base object takes the handle.
	/// </summary>
	public IScannerConstantInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
	{
		var c = JNIEnv.GetObjectClass (this.Handle);
		this.class_ref = JNIEnv.NewGlobalRef (c);
		JNIEnv.DeleteLocalRef (c);
	}

	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/configuration/ScannerConstant", typeof (IScannerConstantInvoker));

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

}
}
