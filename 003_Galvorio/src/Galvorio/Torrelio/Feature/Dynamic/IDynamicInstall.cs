using Android.OS;
using Android.Runtime;

using Java.Interop;

using System;

namespace Galvorio.Torrelio.Feature.Dynamic {


    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicInstall']"
    [Register ("com/galvorio/torrelio/feature/dynamic/IDynamicInstall", "", "Galvorio.Torrelio.Feature.Dynamic.IDynamicInstallInvoker")]
    public interface IDynamicInstall : global::Android.OS.IInterface {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicInstall']/method[@name='install' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='android.os.Bundle']]"
        [Register ("install", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetInstall_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Feature.Dynamic.IDynamicInstallInvoker, Galvorio.Torrelio.DynamicApi")]
        global::Android.OS.Bundle? Install (Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, global::Android.OS.Bundle? p1);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicLoader']"
    [Register ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader", "", "Galvorio.Torrelio.Feature.Dynamic.IDynamicLoaderInvoker")]
    public interface IDynamicLoader : global::Android.OS.IInterface {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicLoader']/method[@name='load' and count(parameter)=4 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
        [Register ("load", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Feature.Dynamic.IDynamicLoaderInvoker, Galvorio.Torrelio.DynamicApi")]
        Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? Load (Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, string? p1, int p2, Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p3);
    }
}
