/*
 * Binds the existing Java class com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Default
 * so managed code can call its methods and managed subclasses can override them. Outgoing calls
 * run from each public virtual member through the shared static _members table, which resolves the
 * Java method from a name-and-signature string and invokes it on this object's JNI handle.
 * Incoming calls, used when a subclass overrides a member, arrive at the static n_ methods; the
 * runtime binds these to Java through the handler named in each Register attribute. Each n_ method
 * finds the managed peer and calls the virtual member. Objects cross as JNI handles, and null maps
 * to IntPtr.Zero.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type itself, so it
	/// binds the named Java class as that class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Default", DoNotGenerateAcw=true)]
	public class RemoteViewDelegateDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate {
		/// <summary>
		/// Holds the delegate for n_GetLightStatus once it has been created. Because the field is
		/// static, the delegate stays referenced, so the function pointer handed to JNI remains
		/// valid.
		/// </summary>
		static Delegate cb_getLightStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on LightStatus. The runtime looks it up by
		/// that name when a subclass overrides the property and the Java method must be bound to
		/// n_GetLightStatus. It builds the delegate on the first call and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetLightStatusHandler ()
		{
			if (cb_getLightStatus == null)
				cb_getLightStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLightStatus);
			return cb_getLightStatus;
		}

		/// <summary>
		/// Java calls this for getLightStatus on an object whose managed peer overrides
		/// LightStatus; jnienv and native__this are supplied by JNI.
		/// </summary>
		static bool n_GetLightStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to the Java object belongs to the JNI
			// caller for the length of this call, and the wrapper must not delete it.
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override in a subclass supplies the boolean that
			// goes back to Java.
			return __this.LightStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLightStatus and returns its boolean. Overriding this also changes what
		/// Java sees, through n_GetLightStatus.
		/// </summary>
		public virtual unsafe bool LightStatus {
			[global::Android.Runtime.Register ("getLightStatus", "()Z", "GetGetLightStatusHandler")]
			get {
				// _members splits this key at the dot into the Java method name and its JNI
				// signature, where "()Z" means no arguments and a boolean result. The key must
				// match the Java method exactly or the lookup fails.
				const string __id = "getLightStatus.()Z";
				
				// Null is passed as the argument pointer because getLightStatus takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for n_GetView; it follows the same lifetime rule as the other cb_
		/// fields.
		/// </summary>
		static Delegate cb_getView;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on View; it creates the n_GetView delegate
		/// once and reuses it.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Java-side entry for getView when a subclass overrides View; the IntPtr it returns is the
		/// object reference Java receives.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the object that View returned;
			// a null View becomes IntPtr.Zero, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getView and wraps the returned Java object as IInterfaceObjectWrapper.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper View {
			[global::Android.Runtime.Register ("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the local reference the call returned,
				// so that reference is released once the wrapper is made. A null Java result gives
				// a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_AsBinder, created on first request and kept alive by the static
		/// field.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on AsBinder; it is only looked up by that
		/// name.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java-side entry for asBinder when a managed subclass overrides AsBinder.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null IBinder from the override becomes IntPtr.Zero for Java; otherwise Java gets a
			// fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java asBinder and returns the android.os.IBinder as a managed IBinder, or null
		/// when Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned local reference is handed to the wrapper, which releases it; the same
			// pattern is used by View.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the decodeWithBitmap callback; its name spells out the method's two
		/// parameter types.
		/// </summary>
		static Delegate cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on DecodeWithBitmap; it creates the delegate
		/// once.
		/// </summary>
		static Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Java calls this for decodeWithBitmap. It wraps both argument references, calls the
		/// virtual DecodeWithBitmap, and converts the managed result back into a Java array.
		/// </summary>
		static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed references (DoNotTransfer); a Java null becomes a null
			// p0 or p1 rather than an error.
			global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a new Java array filled from the managed elements and returns
			// a local reference to it; a null managed array becomes IntPtr.Zero.
			return JNIEnv.NewArray (__this.DecodeWithBitmap (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the codes found in a still image as an array of TorrelioScan. A Java null array comes
		/// back as null, and individual elements may also be null.
		/// </summary>
		[global::Android.Runtime.Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan?[]? DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p1)
		{
			// The signature declares two IObjectWrapper arguments and a TorrelioScan array result;
			// it must match the Java declaration exactly.
			const string __id = "decodeWithBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;";
			try {
				// stackalloc puts the two JNI argument slots on the stack, which is why the method
				// is unsafe. The slots only need to live until the synchronous Java call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 goes to Java as IntPtr.Zero, that is, Java null. A p0 whose class does
				// not derive from Java.Lang.Object throws InvalidCastException here, before any
				// Java call is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same conversion for p1, in the second slot; argument order must follow the JNI
				// signature.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// When the runtime type is a subclass whose override calls base, Java.Interop
				// routes this to the Java implementation instead of back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java array into a managed TorrelioScan[] and releases the returned local
				// reference. After this, the managed array does not track the Java one.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
			} finally {
				// KeepAlive keeps each wrapper reachable until the Java call has returned, so it
				// cannot be finalized while Java is still using the handle taken from it. Putting
				// it in finally covers calls that throw.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for n_OnCreate_Landroid_os_Bundle_, made once and held for the process.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnCreate's Register attribute; it creates the onCreate delegate on
		/// first use.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-side entry for onCreate when a subclass overrides OnCreate; native_p0 is the Bundle
		/// reference.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Bundle reference from Java arrives as a null p0; the reference stays owned by
			// the caller.
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onCreate with the Bundle; a null Bundle is allowed and is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				// One argument slot, on the stack for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper alive until Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for n_OnDestroy; it follows the same create-once rule as the other
		/// handlers.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by the name in OnDestroy's Register attribute.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java-side entry for onDestroy; it resolves the managed peer without taking the reference
		/// and calls the virtual OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onDestroy with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_OnPause.
		/// </summary>
		static Delegate cb_onPause;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onPause, named by the Register attribute on OnPause.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Java-side entry for onPause; it forwards to the virtual OnPause so an override runs.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onPause; no arguments, so no argument array and no KeepAlive are needed.
		/// </summary>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_OnResume.
		/// </summary>
		static Delegate cb_onResume;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onResume, found by the name in OnResume's Register attribute.
		/// </summary>
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Java-side entry for onResume; it calls the virtual OnResume on the resolved peer.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onResume on this object's Java instance.
		/// </summary>
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_OnStart.
		/// </summary>
		static Delegate cb_onStart;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onStart; it creates the delegate once.
		/// </summary>
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Java-side entry for onStart; it forwards to the virtual OnStart.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onStart with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			const string __id = "onStart.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_OnStop.
		/// </summary>
		static Delegate cb_onStop;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onStop, named in OnStop's Register attribute.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Java-side entry for onStop; it forwards to the virtual OnStop.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onStop with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			const string __id = "onStop.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_PauseContinuouslyScan.
		/// </summary>
		static Delegate cb_pauseContinuouslyScan;
#pragma warning disable 0169
		/// <summary>
		/// Connector for pauseContinuouslyScan; it is only looked up by the name in the Register
		/// attribute.
		/// </summary>
		static Delegate GetPauseContinuouslyScanHandler ()
		{
			if (cb_pauseContinuouslyScan == null)
				cb_pauseContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseContinuouslyScan);
			return cb_pauseContinuouslyScan;
		}

		/// <summary>
		/// Java-side entry for pauseContinuouslyScan; it calls the virtual PauseContinuouslyScan on
		/// the peer.
		/// </summary>
		static void n_PauseContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseContinuouslyScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java pauseContinuouslyScan with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("pauseContinuouslyScan", "()V", "GetPauseContinuouslyScanHandler")]
		public virtual unsafe void PauseContinuouslyScan ()
		{
			const string __id = "pauseContinuouslyScan.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_ResumeContinuouslyScan.
		/// </summary>
		static Delegate cb_resumeContinuouslyScan;
#pragma warning disable 0169
		/// <summary>
		/// Connector for resumeContinuouslyScan; it creates the delegate on first use.
		/// </summary>
		static Delegate GetResumeContinuouslyScanHandler ()
		{
			if (cb_resumeContinuouslyScan == null)
				cb_resumeContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeContinuouslyScan);
			return cb_resumeContinuouslyScan;
		}

		/// <summary>
		/// Java-side entry for resumeContinuouslyScan; it forwards to the virtual
		/// ResumeContinuouslyScan.
		/// </summary>
		static void n_ResumeContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeContinuouslyScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java resumeContinuouslyScan with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("resumeContinuouslyScan", "()V", "GetResumeContinuouslyScanHandler")]
		public virtual unsafe void ResumeContinuouslyScan ()
		{
			const string __id = "resumeContinuouslyScan.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the setOnClickListener callback, which takes one IObjectWrapper
		/// argument.
		/// </summary>
		static Delegate cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetOnClickListener's Register attribute.
		/// </summary>
		static Delegate GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Java-side entry for setOnClickListener; it wraps the borrowed argument reference and
		/// calls the virtual SetOnClickListener.
		/// </summary>
		static void n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null becomes a null p0; the reference stays owned by the caller.
			global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the wrapper's Java handle to setOnClickListener; null is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setOnClickListener", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public virtual unsafe void SetOnClickListener (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0)
		{
			const string __id = "setOnClickListener.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object throws InvalidCastException for a p0 that does not
				// derive from it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive until the call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnErrorCallback callback.
		/// </summary>
		static Delegate cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetOnErrorCallback's Register attribute.
		/// </summary>
		static Delegate GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler ()
		{
			if (cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ == null)
				cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_);
			return cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_;
		}

		/// <summary>
		/// Java-side entry for setOnErrorCallback; it wraps the callback reference and calls the
		/// virtual SetOnErrorCallback.
		/// </summary>
		static void n_SetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the error callback's Java handle to setOnErrorCallback; a null callback is sent
		/// as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setOnErrorCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", "GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler")]
		public virtual unsafe void SetOnErrorCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback? p0)
		{
			const string __id = "setOnErrorCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same result as the null checks in the other setters: a null p0 yields null
				// through ?. and then IntPtr.Zero through ??. A p0 not derived from
				// Java.Lang.Object still throws at the cast.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnLightVisbleCallBack callback.
		/// </summary>
		static Delegate cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetOnLightVisbleCallBack's Register attribute.
		/// </summary>
		static Delegate GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler ()
		{
			if (cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ == null)
				cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_);
			return cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_;
		}

		/// <summary>
		/// Java-side entry for setOnLightVisbleCallBack; it forwards the wrapped callback to the
		/// virtual method.
		/// </summary>
		static void n_SetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLightVisbleCallBack (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name is spelled setOnLightVisbleCallBack in both the attribute and __id, and
		/// the lookup uses that exact spelling, so it cannot be changed on this side alone.
		/// </summary>
		[global::Android.Runtime.Register ("setOnLightVisbleCallBack", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", "GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler")]
		public virtual unsafe void SetOnLightVisbleCallBack (global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback? p0)
		{
			const string __id = "setOnLightVisbleCallBack.(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V";
			try {
				// One stack slot holds the callback's handle, or IntPtr.Zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnResultCallback callback.
		/// </summary>
		static Delegate cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetOnResultCallback's Register attribute.
		/// </summary>
		static Delegate GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler ()
		{
			if (cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ == null)
				cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_);
			return cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_;
		}

		/// <summary>
		/// Java-side entry for setOnResultCallback; it wraps the borrowed reference and calls the
		/// virtual SetOnResultCallback.
		/// </summary>
		static void n_SetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnResultCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the result callback's Java handle to setOnResultCallback; null is sent as Java
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("setOnResultCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", "GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler")]
		public virtual unsafe void SetOnResultCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback? p0)
		{
			const string __id = "setOnResultCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper reachable until Java has the handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for n_TurnOffLight.
		/// </summary>
		static Delegate cb_turnOffLight;
#pragma warning disable 0169
		/// <summary>
		/// Connector for turnOffLight, found by the name in the Register attribute.
		/// </summary>
		static Delegate GetTurnOffLightHandler ()
		{
			if (cb_turnOffLight == null)
				cb_turnOffLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOffLight);
			return cb_turnOffLight;
		}

		/// <summary>
		/// Java-side entry for turnOffLight; it forwards to the virtual TurnOffLight.
		/// </summary>
		static void n_TurnOffLight (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TurnOffLight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java turnOffLight with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("turnOffLight", "()V", "GetTurnOffLightHandler")]
		public virtual unsafe void TurnOffLight ()
		{
			const string __id = "turnOffLight.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_TurnOnLight.
		/// </summary>
		static Delegate cb_turnOnLight;
#pragma warning disable 0169
		/// <summary>
		/// Connector for turnOnLight; it creates the delegate on first use.
		/// </summary>
		static Delegate GetTurnOnLightHandler ()
		{
			if (cb_turnOnLight == null)
				cb_turnOnLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOnLight);
			return cb_turnOnLight;
		}

		/// <summary>
		/// Java-side entry for turnOnLight; it forwards to the virtual TurnOnLight.
		/// </summary>
		static void n_TurnOnLight (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TurnOnLight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java turnOnLight with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("turnOnLight", "()V", "GetTurnOnLightHandler")]
		public virtual unsafe void TurnOnLight ()
		{
			const string __id = "turnOnLight.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Returns the JNI class reference held by _members; `new` hides the inherited class_ref
		/// with this type's class.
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
		/// Created once when the type is initialized, from the Java class name and the managed
		/// type. Every member above resolves and caches its method IDs through this one shared
		/// instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Default", typeof (RemoteViewDelegateDefault));

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over javaReference.
		/// </summary>
		protected RemoteViewDelegateDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteViewDelegateDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime has attached a Java instance to this
			// object before the constructor body runs; returning here avoids creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type rather than RemoteViewDelegateDefault lets a managed
			// subclass get a Java instance of its own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance so this object is bound to the Java
			// instance before construction completes; TransferLocalRef hands the local reference
			// to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java instance using the "()V" constructor with no
			// arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
