using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic
{
    /// <java-name>com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub</java-name>
    [global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub", DoNotGenerateAcw=true)]
    public abstract class DynamicLoaderStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Feature.Dynamic.IDynamicLoader
    {
        /// <summary>
        /// The member table is keyed to the nested Stub class, and its JNI name uses $ to mark the
        /// inner class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Stub", typeof (DynamicLoaderStub));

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
        /// This is used when a Java instance already exists and the runtime needs a managed wrapper
        /// for it.
        /// </summary>
        protected DynamicLoaderStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DynamicLoaderStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java created the object and is now activating its managed peer, the handle is
            // already set. A second Java instance must not be made in that case.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() means a managed subclass gets its own Java class instead of the
            // bare Stub.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be set before FinishCreateInstance runs the Java constructor, so
            // callbacks made during construction can find this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "")]
        public virtual unsafe global::Android.OS.IBinder? AsBinder ()
        {
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The delegate is cached so the marshalling wrapper is built once and stays reachable for
        /// as long as Java may call through it.
        /// </summary>
        static Delegate? cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_Load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// This is the entry point when Java calls load(). Object and string arguments arrive as
        /// borrowed references, hence DoNotTransfer. The int p2 needs no conversion.
        /// </summary>
        static IntPtr n_Load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p3, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a new local reference, and a null result becomes a
            // zero handle.
            return JNIEnv.ToLocalJniHandle (__this.Load (p0, p1, p2, p3));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IDynamicLoader']/method[@name='load' and count(parameter)=4 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
        [global::Android.Runtime.Register ("load", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public abstract global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper Load (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, string? p1, int p2, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p3);
    }
}
