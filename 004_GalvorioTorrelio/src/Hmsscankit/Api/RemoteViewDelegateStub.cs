using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	/// <java-name>com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteViewDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", typeof (RemoteViewDelegateStub));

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

		protected RemoteViewDelegateStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public abstract bool LightStatus {
			[Register ("getLightStatus", "()Z", "GetGetLightStatusHandler")] get;
		}

		public abstract global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? View {
			[Register ("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler")] get;
		}

		[Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p1);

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
