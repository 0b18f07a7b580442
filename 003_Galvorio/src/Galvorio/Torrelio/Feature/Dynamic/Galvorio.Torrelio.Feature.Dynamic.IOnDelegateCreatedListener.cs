#pragma warning disable 1591

using Android.Runtime;

namespace Galvorio.Torrelio.Feature.Dynamic {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='OnDelegateCreatedListener']"
	[Register ("com/galvorio/torrelio/feature/dynamic/OnDelegateCreatedListener", "", "Galvorio.Torrelio.Feature.Dynamic.IOnDelegateCreatedListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.galvorio.torrelio.feature.dynamic.LifecycleDelegate"})]
	public partial interface IOnDelegateCreatedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='OnDelegateCreatedListener']/method[@name='onDelegateCreated' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onDelegateCreated", "(Lcom/galvorio/torrelio/feature/dynamic/LifecycleDelegate;)V", "GetOnDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_Handler:Galvorio.Torrelio.Feature.Dynamic.IOnDelegateCreatedListenerInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnDelegateCreated (global::Java.Lang.Object? p0);
	
	}
}
