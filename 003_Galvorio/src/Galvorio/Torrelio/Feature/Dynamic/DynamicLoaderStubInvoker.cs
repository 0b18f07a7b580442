/*
 * Lets managed code call the Java load method of a Java peer object through JNI. Load packs its
 * four arguments into a stack-allocated JNI argument array and invokes the abstract Java method
 * through the static member table. It then wraps the returned Java reference as a managed object.
 * The same table also backs the JniPeerMembers and ThresholdType overrides, so lookups for this
 * invoker resolve against the registered Stub class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic
{
    [global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub", DoNotGenerateAcw=true)]
    internal class DynamicLoaderStubInvoker : DynamicLoaderStub {
        public DynamicLoaderStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicLoader']/method[@name='load' and count(parameter)=4 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
        [global::Android.Runtime.Register ("load", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public override unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper Load (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, string? p1, int p2, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p3)
        {
            // Creates a JNI local reference for the string, which the finally block deletes even
            // if the call throws.
            nint native_p1 = JNIEnv.NewString (p1);
            try {
                // The four slots follow the parameter order in the JNI signature, and the stack
                // memory is freed when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null wrapper becomes a zero handle, which Java sees as null. A non-null
                // wrapper must be a Java.Lang.Object, or the cast throws.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                // The key is the method name, a dot, then the JNI signature, and it must match the
                // Java method exactly.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("load.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, __args);
                // TransferLocalRef hands ownership of the returned local reference to the managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps both wrappers reachable until the call returns, so their handles stay
                // valid during the call.
                GC.KeepAlive (p0);
                GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// A single table shared by every instance, keyed by the Stub's JNI class name and tied to
        /// this invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub", typeof (DynamicLoaderStubInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Gives the managed type that was registered with the member table.
            get { return _members.ManagedPeerType; }
        }
    }
}
