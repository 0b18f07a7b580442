using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate", DoNotGenerateAcw=true)]
	internal partial class IRemoteViewDelegateInvoker : global::Java.Lang.Object, IRemoteViewDelegate {

		/// <summary>
		/// Wraps a Java view delegate. Every member pairs an n_ callback for Java-to-managed calls
		/// with an outgoing call for managed-to-Java. Lookups are keyed on this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate", typeof (IRemoteViewDelegateInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public IRemoteViewDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// The call has no arguments. The returned local reference is owned by the resulting
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The static cache keeps the delegate built once and rooted while Java holds its entry
		/// point.
		/// </summary>
		static Delegate? cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			// The cast must match n_DecodeWithBitmap: env, this, two references, returning a
			// reference.
			if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the incoming handles owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A null argument from Java passes through despite the !. The result is returned to
			// Java as a new array reference.
			return JNIEnv.NewArray (__this.DecodeWithBitmap (p0!, p1!));
		}
#pragma warning restore 0169

		public unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("decodeWithBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
				// The returned Java array is copied into a managed array and its local reference
				// freed.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan))!;
			} finally {
				// Both arguments stay reachable until Java is done with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_getLightStatus;
#pragma warning disable 0169
		static Delegate GetGetLightStatusHandler ()
		{
			// This marshal shape returns a Java boolean rather than a reference.
			if (cb_getLightStatus == null)
				cb_getLightStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLightStatus);
			return cb_getLightStatus;
		}

		static bool n_GetLightStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes back to Java by value, so there is no reference to create or release.
			return __this.LightStatus;
		}
#pragma warning restore 0169

		public unsafe bool LightStatus {
			get {
				// Returns a primitive, so nothing has to be wrapped or freed.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getLightStatus.()Z", this, null);
			}
		}

		static Delegate? cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference of its own. The managed view
			// wrapper keeps its separate reference.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		public unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper View {
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getView.()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, null);
				// The ! adds no check, so a null view from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			// The cast matches n_OnCreate: env, this, one reference, no return value.
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Bundle from Java is passed on as null, which OnCreate accepts through its
			// nullable parameter.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		public unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is sent as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the Bundle reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			// Lifecycle handlers all use the no-argument, void marshal shape.
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This wrapper does not sequence the lifecycle calls; each one is forwarded as it
			// arrives.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		public unsafe void OnDestroy ()
		{
			// No arguments, so the argument pointer is null. The same holds for the other
			// lifecycle calls below.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
		}

		static Delegate? cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		public unsafe void OnPause ()
		{
			// Forwarded directly, with no state kept on the managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPause.()V", this, null);
		}

		static Delegate? cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		public unsafe void OnResume ()
		{
			// Forwarded directly, with no state kept on the managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onResume.()V", this, null);
		}

		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		public unsafe void OnStart ()
		{
			// Forwarded directly, with no state kept on the managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStart.()V", this, null);
		}

		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		public unsafe void OnStop ()
		{
			// Forwarded directly, with no state kept on the managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStop.()V", this, null);
		}

		static Delegate? cb_pauseContinuouslyScan;
#pragma warning disable 0169
		static Delegate GetPauseContinuouslyScanHandler ()
		{
			// Same lazy caching and void, no-argument shape as the lifecycle handlers.
			if (cb_pauseContinuouslyScan == null)
				cb_pauseContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseContinuouslyScan);
			return cb_pauseContinuouslyScan;
		}

		static void n_PauseContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseContinuouslyScan ();
		}
#pragma warning restore 0169

		public unsafe void PauseContinuouslyScan ()
		{
			// This wrapper tracks no paused state, so repeated calls all reach Java.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("pauseContinuouslyScan.()V", this, null);
		}

		static Delegate? cb_resumeContinuouslyScan;
#pragma warning disable 0169
		static Delegate GetResumeContinuouslyScanHandler ()
		{
			// Same lazy caching and void, no-argument shape as the lifecycle handlers.
			if (cb_resumeContinuouslyScan == null)
				cb_resumeContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeContinuouslyScan);
			return cb_resumeContinuouslyScan;
		}

		static void n_ResumeContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeContinuouslyScan ();
		}
#pragma warning restore 0169

		public unsafe void ResumeContinuouslyScan ()
		{
			// Forwarded as is; pairing with PauseContinuouslyScan is left to the caller.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("resumeContinuouslyScan.()V", this, null);
		}

		static Delegate? cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			// One reference argument, no return value.
			if (cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		static void n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null listener from Java passes through despite the !.
			__this.SetOnClickListener (p0!);
		}
#pragma warning restore 0169

		public unsafe void SetOnClickListener (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapper is sent as a null Java reference, so Java decides what clearing
				// the listener means.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOnClickListener.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has taken its reference.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler ()
		{
			if (cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ == null)
				cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_);
			return cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_;
		}

		static void n_SetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null callback from Java passes through despite the !.
			__this.SetOnErrorCallback (p0!);
		}
#pragma warning restore 0169

		public unsafe void SetOnErrorCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback's Java peer is handed over by handle. Java can keep it only through
				// its own reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOnErrorCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", this, __args);
			} finally {
				// Keeps the callback wrapper reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The spelling "Visble" must stay as is, because the Java method name and signature are
		/// matched literally.
		/// </summary>
		static Delegate? cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler ()
		{
			if (cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ == null)
				cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_);
			return cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_;
		}

		static void n_SetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null callback from Java passes through despite the !.
			__this.SetOnLightVisbleCallBack (p0!);
		}
#pragma warning restore 0169

		public unsafe void SetOnLightVisbleCallBack (global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The lookup string uses the same literal spelling as the Java method.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOnLightVisbleCallBack.(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", this, __args);
			} finally {
				// Keeps the callback wrapper reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler ()
		{
			if (cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ == null)
				cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_);
			return cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_;
		}

		static void n_SetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null callback from Java passes through despite the !.
			__this.SetOnResultCallback (p0!);
		}
#pragma warning restore 0169

		public unsafe void SetOnResultCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOnResultCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", this, __args);
			} finally {
				// Keeps the callback wrapper reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_turnOffLight;
#pragma warning disable 0169
		static Delegate GetTurnOffLightHandler ()
		{
			// Same lazy caching and void, no-argument shape as the other light handler.
			if (cb_turnOffLight == null)
				cb_turnOffLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOffLight);
			return cb_turnOffLight;
		}

		static void n_TurnOffLight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOffLight ();
		}
#pragma warning restore 0169

		public unsafe void TurnOffLight ()
		{
			// No state is kept here, so LightStatus is always read back from Java.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("turnOffLight.()V", this, null);
		}

		static Delegate? cb_turnOnLight;
#pragma warning disable 0169
		static Delegate GetTurnOnLightHandler ()
		{
			// Same lazy caching and void, no-argument shape as the other light handler.
			if (cb_turnOnLight == null)
				cb_turnOnLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOnLight);
			return cb_turnOnLight;
		}

		static void n_TurnOnLight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOnLight ();
		}
#pragma warning restore 0169

		public unsafe void TurnOnLight ()
		{
			// Forwarded directly. Turning the light on twice is left to the Java side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("turnOnLight.()V", this, null);
		}
	}
}
