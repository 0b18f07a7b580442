using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	/// <java-name>com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteViewDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate {

		/// <summary>
		/// This is the base for managed implementations of the Stub. Java calls reach the abstract
		/// members below through native callbacks bound by name, and the lookup is keyed by the
		/// Java class name on the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", typeof (RemoteViewDelegateStub));

		/// <summary>
		/// This hides the base class reference, so JNI lookups made through this type resolve
		/// against the Stub class rather than Binder.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. The ownership flag decides whether this peer
		/// releases the reference it is given.
		/// </summary>
		protected RemoteViewDelegateStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteViewDelegateStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and this constructor is
			// activating its managed peer. Creating another Java instance here would leave that
			// one without a peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() makes Java instantiate the class matching the concrete managed subclass,
			// so that subclass's overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// The returned local reference is owned and released by the wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate is created on first request and cached in a static so it stays reachable
		/// while Java holds the native registration. If it were collected, Java would be left
		/// calling into freed code.
		/// </summary>
		static Delegate? cb_getLightStatus;
#pragma warning disable 0169
		/// <summary>
		/// This method is found by name through the connector string in the Register attribute on
		/// LightStatus, so renaming it breaks that link.
		/// </summary>
		static Delegate GetGetLightStatusHandler ()
		{
			if (cb_getLightStatus == null)
				cb_getLightStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLightStatus);
			return cb_getLightStatus;
		}

		static bool n_GetLightStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the references belong to the calling JNI frame. The
			// existing managed peer is looked up rather than a new owner being created.
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LightStatus;
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This returns a new local reference, which Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		static Delegate? cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Either argument may be null and is passed on to the implementation as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array for the return value.
			return JNIEnv.NewArray (__this.DecodeWithBitmap (p0, p1));
		}
#pragma warning restore 0169

		static Delegate? cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java may pass null here, and OnCreate declares a nullable parameter for that case.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		static Delegate? cb_pauseContinuouslyScan;
#pragma warning disable 0169
		static Delegate GetPauseContinuouslyScanHandler ()
		{
			if (cb_pauseContinuouslyScan == null)
				cb_pauseContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseContinuouslyScan);
			return cb_pauseContinuouslyScan;
		}

		static void n_PauseContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseContinuouslyScan ();
		}
#pragma warning restore 0169

		static Delegate? cb_resumeContinuouslyScan;
#pragma warning disable 0169
		static Delegate GetResumeContinuouslyScanHandler ()
		{
			if (cb_resumeContinuouslyScan == null)
				cb_resumeContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeContinuouslyScan);
			return cb_resumeContinuouslyScan;
		}

		static void n_ResumeContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeContinuouslyScan ();
		}
#pragma warning restore 0169

		static Delegate? cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		static void n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClickListener (p0);
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java spelling setOnLightVisbleCallBack must be kept exactly, because JNI resolves
		/// the method by this name. The field, connector and Register strings all repeat it.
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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLightVisbleCallBack (p0);
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnResultCallback (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_turnOffLight;
#pragma warning disable 0169
		static Delegate GetTurnOffLightHandler ()
		{
			if (cb_turnOffLight == null)
				cb_turnOffLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOffLight);
			return cb_turnOffLight;
		}

		static void n_TurnOffLight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOffLight ();
		}
#pragma warning restore 0169

		static Delegate? cb_turnOnLight;
#pragma warning disable 0169
		static Delegate GetTurnOnLightHandler ()
		{
			if (cb_turnOnLight == null)
				cb_turnOnLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOnLight);
			return cb_turnOnLight;
		}

		static void n_TurnOnLight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOnLight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument on each abstract member names the handler method above. It
		/// must match that method's name exactly, or the native callback is never bound.
		/// </summary>
		public abstract bool LightStatus {
			[Register ("getLightStatus", "()Z", "GetGetLightStatusHandler")] get;
		}

		public abstract global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? View {
			[Register ("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler")] get;
		}

		[Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p1);

		/// <summary>
		/// Lifecycle calls arrive from Java in whatever order the host drives them, and no ordering
		/// is enforced here.
		/// </summary>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public abstract void OnCreate (global::Android.OS.Bundle? p0);

		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public abstract void OnDestroy ();

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public abstract void OnPause ();

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public abstract void OnResume ();

		[Register ("onStart", "()V", "GetOnStartHandler")]
		public abstract void OnStart ();

		[Register ("onStop", "()V", "GetOnStopHandler")]
		public abstract void OnStop ();

		/// <summary>
		/// The scan calls only forward to the implementation, so any pause state is held by the
		/// subclass.
		/// </summary>
		[Register ("pauseContinuouslyScan", "()V", "GetPauseContinuouslyScanHandler")]
		public abstract void PauseContinuouslyScan ();

		[Register ("resumeContinuouslyScan", "()V", "GetResumeContinuouslyScanHandler")]
		public abstract void ResumeContinuouslyScan ();

		[Register ("setOnClickListener", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract void SetOnClickListener (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0);

		[Register ("setOnErrorCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", "GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler")]
		public abstract void SetOnErrorCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback? p0);

		[Register ("setOnLightVisbleCallBack", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", "GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler")]
		public abstract void SetOnLightVisbleCallBack (global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback? p0);

		[Register ("setOnResultCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", "GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler")]
		public abstract void SetOnResultCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback? p0);

		[Register ("turnOffLight", "()V", "GetTurnOffLightHandler")]
		public abstract void TurnOffLight ();

		[Register ("turnOnLight", "()V", "GetTurnOnLightHandler")]
		public abstract void TurnOnLight ();
	}
}
