/*
 * Binds the Java class android/jb/electrictorch/ElectrictorchController so managed code can call
 * its Electrictorch_Open and Electrictorch_Close methods and fetch an instance through the static
 * Java getInstance. Outgoing calls go through _members, which resolves Java method IDs from
 * "name.signature" keys. Calls coming from Java go the other way: each Register attribute names a
 * handler getter whose delegate turns the raw JNI arguments back into this wrapper and invokes the
 * virtual C# method, so a managed subclass override receives them. The public constructor creates
 * a new Java object, while the protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Electrictorch;

[global::Android.Runtime.Register ("android/jb/electrictorch/ElectrictorchController", DoNotGenerateAcw=true)]
public class ElectrictorchController : global::Java.Lang.Object {
	/// <summary>
	/// One set of cached JNI lookups per Java class, shared by all instances of this wrapper.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/jb/electrictorch/ElectrictorchController", typeof (ElectrictorchController));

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

	protected ElectrictorchController (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='ElectrictorchController']/constructor[@name='ElectrictorchController' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ElectrictorchController () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
		// Skips construction when a Java object is already attached. Otherwise the Start,
		// SetHandle and Finish steps below must run in that order, so the handle is set before the
		// Java constructor completes.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Built once on first request and then reused. The static field keeps the delegate handed to
	/// JNI referenced, so it is not collected while Java may still call it.
	/// </summary>
	static Delegate? cb_Electrictorch_Close;
#pragma warning disable 0169
	static Delegate GetElectrictorch_CloseHandler ()
	{
		if (cb_Electrictorch_Close is null)
			cb_Electrictorch_Close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Electrictorch_Close);
		return cb_Electrictorch_Close;
	}

	/// <summary>
	/// Entry point for Java; jnienv and native__this are raw JNI values. DoNotTransfer leaves the
	/// caller's reference untouched, and GetObject finds or creates the managed wrapper whose
	/// virtual method then runs.
	/// </summary>
	static void n_Electrictorch_Close (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Electrictorch.ElectrictorchController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Electrictorch_Close ();
	}
#pragma warning restore 0169

	static Delegate? cb_Electrictorch_Open;
#pragma warning disable 0169
	static Delegate GetElectrictorch_OpenHandler ()
	{
		if (cb_Electrictorch_Open is null)
			cb_Electrictorch_Open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Electrictorch_Open);
		return cb_Electrictorch_Open;
	}

	static void n_Electrictorch_Open (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Electrictorch.ElectrictorchController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Electrictorch_Open ();
	}
#pragma warning restore 0169

	public static unsafe global::Android.JB.Electrictorch.ElectrictorchController Instance {
		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='ElectrictorchController']/method[@name='getInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInstance", "()Landroid/jb/electrictorch/ElectrictorchController;", "")]
		get {
			// Each read calls the static Java getInstance again. TransferLocalRef makes the
			// wrapper own the returned local reference, so nothing is left in the JNI local table.
			return global::Java.Lang.Object.GetObject<global::Android.JB.Electrictorch.ElectrictorchController> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/electrictorch/ElectrictorchController;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='ElectrictorchController']/method[@name='Electrictorch_Close' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Electrictorch_Close", "()V", "GetElectrictorch_CloseHandler")]
	public virtual unsafe void Electrictorch_Close ()
	{
		// The method takes no arguments, so null is passed for the argument array. The call goes
		// to the Java method with signature ()V on this object.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("Electrictorch_Close.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='ElectrictorchController']/method[@name='Electrictorch_Open' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Electrictorch_Open", "()V", "GetElectrictorch_OpenHandler")]
	public virtual unsafe void Electrictorch_Open ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("Electrictorch_Open.()V", this, null);
	}

}
