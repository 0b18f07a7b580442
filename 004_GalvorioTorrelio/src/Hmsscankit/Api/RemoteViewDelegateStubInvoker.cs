/*
 * Lets managed code drive a Java object of the remote view delegate stub type: every override
 * forwards to the Java method with the same JNI name and signature through the shared static
 * _members table, which is the only state the class holds. Object arguments travel as JNI handles,
 * with null sent as IntPtr.Zero, and GC.KeepAlive holds each managed argument until the Java call
 * has returned. Results come back in three ways: the boolean directly, the view wrapped by
 * Java.Lang.Object.GetObject, and the scan array converted by JNIEnv.GetArray. The lifecycle,
 * light and scanning methods only forward, so any call order is whatever the Java object itself
 * enforces.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here instead of
	/// creating a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", DoNotGenerateAcw=true)]
	internal class RemoteViewDelegateStubInvoker : RemoteViewDelegateStub {
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether that reference is
		/// taken over, copied or left alone.
		/// </summary>
		public RemoteViewDelegateStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Static, so all instances share one member table whose method IDs are looked up by the
		/// "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", typeof (RemoteViewDelegateStubInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification="This method is only called from within constructors.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:\'type\' argument does not satisfy \'DynamicallyAccessedMemberTypes.PublicConstructors\' in call to target method or type. The return value of the source method does not have matching annotations.", Justification = "https://github.com/xamarin/xamarin-android/issues/6418")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public override unsafe bool LightStatus {
			[Register ("getLightStatus", "()Z", "GetGetLightStatusHandler")]
			get {
			// No arguments, so null is passed instead of an argument buffer; the call dispatches
			// virtually on the Java object.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getLightStatus.()Z", this, null);
		} }

		public override unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? View {
			[Register ("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler")]
			get {
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// call; a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getView.()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		} }

		[Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p1)
		{
			// Key under which _members caches the Java method ID, so the lookup happens once and
			// later calls reuse it.
			const string __id = "decodeWithBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;";
			try {
				// Two stack slots, one per parameter, matching the two IObjectWrapper arguments in
				// the signature; the buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast requires p0 to be a Java.Lang.Object subclass; any other implementation
				// of the interface throws InvalidCastException here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Copies the returned Java array into a managed TorrelioScan[] and takes over the
				// local reference so it is released after the copy.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
			} finally {
				// Keeps both wrappers reachable until the call ends, so a collection or finalizer
				// cannot release a handle Java is still using.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				// One slot for the Bundle; a null Bundle reaches Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the Bundle wrapper alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			// Lifecycle forwarders like this one take no arguments and add no checks of their own.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public override unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public override unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onStart", "()V", "GetOnStartHandler")]
		public override unsafe void OnStart ()
		{
			const string __id = "onStart.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onStop", "()V", "GetOnStopHandler")]
		public override unsafe void OnStop ()
		{
			const string __id = "onStop.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("pauseContinuouslyScan", "()V", "GetPauseContinuouslyScanHandler")]
		public override unsafe void PauseContinuouslyScan ()
		{
			const string __id = "pauseContinuouslyScan.()V";
			// Pause and resume of continuous scanning are separate Java calls; this wrapper keeps
			// no record of whether scanning is paused.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("resumeContinuouslyScan", "()V", "GetResumeContinuouslyScanHandler")]
		public override unsafe void ResumeContinuouslyScan ()
		{
			const string __id = "resumeContinuouslyScan.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("setOnClickListener", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe void SetOnClickListener (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0)
		{
			const string __id = "setOnClickListener.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The click listener is passed as a raw handle, so p0 must derive from
				// Java.Lang.Object like the other wrapper arguments.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("setOnErrorCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", "GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler")]
		public override unsafe void SetOnErrorCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback? p0)
		{
			const string __id = "setOnErrorCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The error callback goes to Java as a handle; KeepAlive below covers only the
				// duration of this call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("setOnLightVisbleCallBack", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", "GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler")]
		public override unsafe void SetOnLightVisbleCallBack (global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback? p0)
		{
			const string __id = "setOnLightVisbleCallBack.(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshaling as the other callback setters; the Java method name is used
				// exactly as registered.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("setOnResultCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", "GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler")]
		public override unsafe void SetOnResultCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback? p0)
		{
			const string __id = "setOnResultCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a null reference to Java; what that does to an earlier
				// callback is decided on the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("turnOffLight", "()V", "GetTurnOffLightHandler")]
		public override unsafe void TurnOffLight ()
		{
			const string __id = "turnOffLight.()V";
			// Turning the light off and on are plain forwards; the current state can be read back
			// through LightStatus.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("turnOnLight", "()V", "GetTurnOnLightHandler")]
		public override unsafe void TurnOnLight ()
		{
			const string __id = "turnOnLight.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
#pragma warning restore 1591
