using Android.Runtime;


namespace Galvorio.Torrelio.Hmsscankit.Api {
	[Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate", "", "Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker")]
	public partial interface IRemoteViewDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='decodeWithBitmap' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='getLightStatus' and count(parameter)=0]"
		bool LightStatus {
			// The Register attribute sits on the getter, not the property, because Java exposes
			// this as the method getLightStatus with JNI signature "()Z"; the binding maps that
			// getter onto the C# bool property, so renaming the Java side or moving the attribute
			// off the accessor breaks the native lookup through IRemoteViewDelegateInvoker.
			[Register ("getLightStatus", "()Z", "GetGetLightStatusHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
			get;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='getView' and count(parameter)=0]"
		global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper View {
			// As with LightStatus, the getter carries the registration for Java's getView. The
			// returned value is an IObjectWrapper handle rather than an Android View, so callers
			// must unwrap it before adding it to a layout; the signature
			// "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;" must stay in step with the Java
			// interface or the invoker lookup fails.
			[Register ("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
			get;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void OnCreate (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void OnDestroy ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void OnPause ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void OnResume ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void OnStart ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void OnStop ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='pauseContinuouslyScan' and count(parameter)=0]"
		[Register ("pauseContinuouslyScan", "()V", "GetPauseContinuouslyScanHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void PauseContinuouslyScan ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='resumeContinuouslyScan' and count(parameter)=0]"
		[Register ("resumeContinuouslyScan", "()V", "GetResumeContinuouslyScanHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void ResumeContinuouslyScan ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='setOnClickListener' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[Register ("setOnClickListener", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void SetOnClickListener (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='setOnErrorCallback' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.api.IOnErrorCallback']]"
		[Register ("setOnErrorCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", "GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void SetOnErrorCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='setOnLightVisbleCallBack' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.api.IOnLightCallback']]"
		[Register ("setOnLightVisbleCallBack", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", "GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void SetOnLightVisbleCallBack (global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='setOnResultCallback' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.api.IOnResultCallback']]"
		[Register ("setOnResultCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", "GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void SetOnResultCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='turnOffLight' and count(parameter)=0]"
		[Register ("turnOffLight", "()V", "GetTurnOffLightHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void TurnOffLight ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteViewDelegate']/method[@name='turnOnLight' and count(parameter)=0]"
		[Register ("turnOnLight", "()V", "GetTurnOnLightHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker, Galvorio.Torrelio.Scan")]
		void TurnOnLight ();
	}
}
