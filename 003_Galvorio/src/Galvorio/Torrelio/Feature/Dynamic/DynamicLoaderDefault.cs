/*
 * Exposes a Java class to managed code and lets Java call back into managed overrides of its two
 * methods, asBinder and load. Calls made from C# pass their arguments to the Java object through
 * the shared _members table. Calls made from Java enter through the static n_ callbacks. Those
 * callbacks find the managed peer and run its virtual method, so a C# override takes effect. The
 * handler delegates are created on first use and then cached in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic
{
    /// <java-name>com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Default</java-name>
    [global::Android.Runtime.Register("com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Default", DoNotGenerateAcw = true)]
    public class DynamicLoaderDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Feature.Dynamic.IDynamicLoader
    {
        /// <summary>
        /// Holds the marshaling delegate for asBinder once GetAsBinderHandler has built it, so
        /// every later registration reuses the same instance.
        /// </summary>
        static global::System.Delegate? cb_asBinder;

        /// <summary>
        /// Gives the JNI class handle for the Java type named in _members, so other binding code
        /// can use it without creating an instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Returns the shared _members table, which resolves and caches the Java method IDs
                // for every call in this class.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Points the runtime at the Java class for this binding, which it needs to
                // dispatch calls and to tell whether a subclass overrides a method.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // Pairs the managed type with the Java class, so a managed subclass can be
                // recognised as differing from the bound type.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected DynamicLoaderDefault(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DynamicLoaderDefault() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object exists before this constructor runs, so
            // creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Passes GetType() so that a managed subclass creates an instance of its own Java type
            // rather than this base class.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes the wrapper own the new local reference, and no separate
            // release is needed.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetAsBinderHandler()
        {
            // Builds the delegate only on the first call; the result is kept in cb_asBinder.
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AsBinder);
            return cb_asBinder;
        }

        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the existing managed peer without taking ownership and calls the virtual
            // AsBinder, so an override runs. The result goes back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderDefault>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder());
        }

        [global::Android.Runtime.Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder? AsBinder()
        {
            // Calls the Java method virtually, and the wrapper for the returned binder takes over
            // the local reference.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(_members.InstanceMethods.InvokeVirtualObjectMethod("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the marshaling delegate for load in the same way that cb_asBinder does for
        /// asBinder.
        /// </summary>
        static Delegate? cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler()
        {
            if (cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLIL_L)n_Load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        static IntPtr n_Load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
        {
            // Each incoming handle is borrowed with DoNotTransfer, because Java still owns these
            // references for the length of the call.
            Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderDefault __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.DynamicLoaderDefault>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer)!;
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p3 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper>(native_p3, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual Load, so a managed override handles the call coming from Java.
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? __ret = __this.Load(p0, p1, p2, p3);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("load", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public virtual unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? Load(global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, string? p1, int p2, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p3)
        {
            // Creates a Java string as a local reference, which the finally block deletes whether
            // or not the call throws.
            var native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The four slots match the order of the JNI signature: the wrapper, the string,
                // the int and the second wrapper.
                var __args = stackalloc JniArgumentValue[4];
                // A null argument is sent as IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                // Virtual dispatch runs whichever Java implementation the object has.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("load.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 and p3 reachable until the call returns, so their handles are not
                // released while Java is still using them.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p3);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// The class name here must match the Register attribute. Every property and call above
        /// resolves its Java members through this one instance.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/feature/dynamic/IDynamicLoader$Default", typeof(DynamicLoaderDefault));

        /// <summary>
        /// The descriptor string identifies the interface when objects are passed through a binder.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <java-name>DESCRIPTOR</java-name>
            [global::Android.Runtime.Register("DESCRIPTOR")]
            public const string Descriptor = "com.galvorio.torrelio.feature.dynamic.IDynamicLoader";
        }
    }
}
