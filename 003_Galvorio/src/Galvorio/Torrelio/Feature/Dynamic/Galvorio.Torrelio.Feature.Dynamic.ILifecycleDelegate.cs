#pragma warning disable 1591

using Android.Runtime;

namespace Galvorio.Torrelio.Feature.Dynamic {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']"
	[Register ("com/galvorio/torrelio/feature/dynamic/LifecycleDelegate", "", "Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker")]
	public partial interface ILifecycleDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnCreate (global::Android.OS.Bundle? p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		global::Android.Views.View? OnCreateView (global::Android.Views.LayoutInflater p0, global::Android.Views.ViewGroup? p1, global::Android.OS.Bundle? p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnDestroy ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onDestroyView' and count(parameter)=0]"
		[Register ("onDestroyView", "()V", "GetOnDestroyViewHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnDestroyView ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onInflate' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("onInflate", "(Landroid/app/Activity;Landroid/os/Bundle;Landroid/os/Bundle;)V", "GetOnInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnInflate (global::Android.App.Activity p0, global::Android.OS.Bundle? p1, global::Android.OS.Bundle? p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onLowMemory' and count(parameter)=0]"
		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnLowMemory ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnPause ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnResume ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnSaveInstanceState (global::Android.OS.Bundle? p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnStart ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='LifecycleDelegate']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegateInvoker, Galvorio.Torrelio.DynamicApi")]
		void OnStop ();
	
	}
}
