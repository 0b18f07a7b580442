using Android.Runtime;


namespace Galvorio.Torrelio.Hmsscankit.Api {
	[Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate", "", "Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegateInvoker")]
	public partial interface IRemoteTorrelioDecoderDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteTorrelioDecoderDelegate']/method[@name='decodeInBitmap' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.DetailRect'] and parameter[2][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[3][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[Register ("decodeInBitmap", "(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegateInvoker, Galvorio.Torrelio.Scan")]
		global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeInBitmap (global::Galvorio.Torrelio.Hmsscankit.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p2);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteTorrelioDecoderDelegate']/method[@name='detectWithByteBuffer' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.DetailRect'] and parameter[2][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[3][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[Register ("detectWithByteBuffer", "(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegateInvoker, Galvorio.Torrelio.Scan")]
		global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DetectWithByteBuffer (global::Galvorio.Torrelio.Hmsscankit.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p2);
	}
}
