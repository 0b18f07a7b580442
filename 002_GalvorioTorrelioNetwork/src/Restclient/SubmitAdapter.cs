/*
 * Exposes a Java abstract class and its nested abstract factory to C# so that calls can run in
 * both directions. Managed subclasses override Adapt, ResponseType and Get. When Java code calls
 * one of these, the runtime asks the matching Get...Handler method (named in the Register
 * attribute) for a delegate. The n_ wrapper behind that delegate turns raw JNI handles into
 * managed objects, calls the override, and hands back a local reference. In the other direction,
 * the two Invoker classes wrap Java objects that have no managed subclass and forward each
 * abstract call through JNI, using their own JniPeerMembers bound to the same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Galvorio.Torrelio.Network.Restclient
{
    /// <summary>
    /// DoNotGenerateAcw stops a Java wrapper class being produced for this type itself. The Java
    /// generic parameters R and T are only recorded, so Adapt works with plain Java.Lang.Object
    /// rather than a typed result.
    /// </summary>
    [Register("com/galvorio/torrelio/network/restclient/SubmitAdapter", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "R", "T" })]
    public abstract class SubmitAdapter : Java.Lang.Object
    {
        // Per-type JNI lookup keyed by the Java class name and this managed type; instance
        // creation and method calls for this class go through it.
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/network/restclient/SubmitAdapter", typeof(SubmitAdapter));

        // Both delegate fields start null and are filled on first request by their Get...Handler
        // method, then reused for later requests.
        private static Delegate cb_adapt_Lcom_galvorio_torrelio_network_httpclient_Submit_;
        private static Delegate cb_responseType;

        // Raw JNI handle of the Java class, read from the shared peer members rather than looked
        // up again.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType tell the base class which Java class and managed type
        // this binding covers, so it can tell a managed subclass apart from this type.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java object; transfer says whether this wrapper takes over the given
        // reference or leaves it with the caller.
        protected SubmitAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SubmitAdapter():
            base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side is already creating this object and has
            // attached it, so creating a second Java instance here would leave two peers for one
            // managed object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Passing GetType() creates the Java class of the actual managed subclass, not the
            // abstract base. The handle must be set before FinishCreateInstance runs the Java
            // constructor, because that call needs this to already point at the new Java object.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // The runtime finds this method by the name given in the Register attribute on Adapt, so
        // renaming it without updating that string breaks the Java-to-managed call.
        private static Delegate GetAdapt_Lcom_galvorio_torrelio_network_httpclient_Submit_Handler()
        {
            if (cb_adapt_Lcom_galvorio_torrelio_network_httpclient_Submit_ == null)
            {
                cb_adapt_Lcom_galvorio_torrelio_network_httpclient_Submit_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Adapt_Lcom_galvorio_torrelio_network_httpclient_Submit_));
            }
            return cb_adapt_Lcom_galvorio_torrelio_network_httpclient_Submit_;
        }

        // Entry point when Java calls adapt on a managed subclass. Both references belong to the
        // JNI caller, so they are read with DoNotTransfer. The override's result is turned into a
        // new local reference, which Java then owns.
        private static IntPtr n_Adapt_Lcom_galvorio_torrelio_network_httpclient_Submit_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SubmitAdapter self = Java.Lang.Object.GetObject<SubmitAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Galvorio.Torrelio.Network.Httpclient.Submit submit = Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Submit>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Adapt(submit));
        }

        // The Register signature makes Java see adapt as taking a Submit and returning Object;
        // changing this C# signature without it breaks the mapping.
        [Register("adapt", "(Lcom/galvorio/torrelio/network/httpclient/Submit;)Ljava/lang/Object;", "GetAdapt_Lcom_galvorio_torrelio_network_httpclient_Submit_Handler")]
        public abstract Java.Lang.Object Adapt(Galvorio.Torrelio.Network.Httpclient.Submit p0);

        // Same lazy creation as the Adapt handler, but for a method that takes no arguments.
        private static Delegate GetResponseTypeHandler()
        {
            if (cb_responseType == null)
            {
                cb_responseType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ResponseType));
            }
            return cb_responseType;
        }

        // Entry point when Java calls responseType; it resolves the managed peer and returns the
        // override's Type as a local reference.
        private static IntPtr n_ResponseType(IntPtr jnienv, IntPtr native__this)
        {
            SubmitAdapter self = Java.Lang.Object.GetObject<SubmitAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ResponseType());
        }

        [Register("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler")]
        public abstract Java.Lang.Reflect.IType ResponseType();

        // Nested Java class SubmitAdapter$Factory, whose Get takes a reflected Type, an annotation
        // array and a RestClient and returns a SubmitAdapter. It has its own peer members because
        // it is a distinct Java class.
        [Register("com/galvorio/torrelio/network/restclient/SubmitAdapter$Factory", DoNotGenerateAcw = true)]
        public abstract class Factory : Java.Lang.Object
        {
            /// <summary>
            /// Separate from the outer _members; it binds to the $Factory class name.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/network/restclient/SubmitAdapter$Factory", typeof(Factory));

            private static Delegate cb_get_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Factory(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same creation sequence as the SubmitAdapter default constructor, but against the
            /// $Factory class.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Factory()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Named in the Register attribute on Get; the runtime calls it by that string.
            /// </summary>
            private static Delegate GetGet_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler()
            {
                if (cb_get_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ == null)
                {
                    cb_get_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_Get_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_));
                }
                return cb_get_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
            }

            /// <summary>
            /// Entry point when Java calls get on a managed Factory subclass. The Java annotation
            /// array arrives as a handle and is copied into a managed array before the override
            /// runs.
            /// </summary>
            private static IntPtr n_Get_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                Factory self = Java.Lang.Object.GetObject<Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Reflect.IType returnType = Java.Lang.Object.GetObject<Java.Lang.Reflect.IType>(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Annotation.IAnnotation[] annotations = (Java.Lang.Annotation.IAnnotation[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Annotation.IAnnotation));
                RestClient restClient = Java.Lang.Object.GetObject<RestClient>(native_p2, JniHandleOwnership.DoNotTransfer);
                IntPtr result = JNIEnv.ToLocalJniHandle(self.Get(returnType, annotations, restClient));
                // After Get returns, the managed array is copied back into the Java array so that
                // element changes made by the override reach the Java caller. This step is skipped
                // when no array was passed.
                if (annotations != null)
                {
                    JNIEnv.CopyArray<Java.Lang.Annotation.IAnnotation>(annotations, native_p1);
                }
                return result;
            }

            [Register("get", "(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/SubmitAdapter;", "GetGet_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler")]
            public abstract SubmitAdapter Get(Java.Lang.Reflect.IType p0, Java.Lang.Annotation.IAnnotation[] p1, RestClient p2);
        }

        // Shares the $Factory Java name but wraps a Java Factory object that has no managed
        // subclass, forwarding Get through JNI.
        [Register("com/galvorio/torrelio/network/restclient/SubmitAdapter$Factory", DoNotGenerateAcw = true)]
        internal class FactoryInvoker : Factory
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/network/restclient/SubmitAdapter$Factory", typeof(FactoryInvoker));

            public FactoryInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(handle, transfer)
            {
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            [Register("get", "(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/SubmitAdapter;", "GetGet_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler")]
            public override unsafe SubmitAdapter Get(Java.Lang.Reflect.IType p0, Java.Lang.Annotation.IAnnotation[] p1, RestClient p2)
            {
                // Builds a Java array from the managed annotations, because JNI arguments must be
                // Java references.
                IntPtr native_p1 = JNIEnv.NewArray<Java.Lang.Annotation.IAnnotation>(p1);
                try
                {
                    // Three slots in the order of the Java signature. A null managed argument
                    // becomes a zero handle, which Java receives as null.
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    args[1] = new JniArgumentValue(native_p1);
                    args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                    // The key has the form name.signature. The call is dispatched virtually on the
                    // Java object, so its own get implementation runs.
                    JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("get.(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/SubmitAdapter;", this, args);
                    // The returned local reference is handed to the wrapper, which becomes
                    // responsible for releasing it.
                    return Java.Lang.Object.GetObject<SubmitAdapter>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Mirrors the callback path: Java-side changes to the array are copied into
                    // p1, then the temporary local reference is freed. Both steps run only for a
                    // non-null p1.
                    if (p1 != null)
                    {
                        JNIEnv.CopyArray<Java.Lang.Annotation.IAnnotation>(native_p1, p1);
                        JNIEnv.DeleteLocalRef(native_p1);
                    }
                    // Keeps the managed wrappers alive until the JNI call that uses their handles
                    // has finished, so none is collected and released mid-call.
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p1);
                    GC.KeepAlive(p2);
                }
            }
        }
    }

    /// <summary>
    /// Wraps a Java SubmitAdapter object that has no managed subclass; Adapt and ResponseType
    /// forward through JNI instead of running managed code.
    /// </summary>
    [Register("com/galvorio/torrelio/network/restclient/SubmitAdapter", DoNotGenerateAcw = true)]
    internal class SubmitAdapterInvoker : SubmitAdapter
    {
        /// <summary>
        /// Bound to the same Java class as SubmitAdapter, but keyed to this invoker type.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/network/restclient/SubmitAdapter", typeof(SubmitAdapterInvoker));

        public SubmitAdapterInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("adapt", "(Lcom/galvorio/torrelio/network/httpclient/Submit;)Ljava/lang/Object;", "GetAdapt_Lcom_galvorio_torrelio_network_httpclient_Submit_Handler")]
        public override unsafe Java.Lang.Object Adapt(Galvorio.Torrelio.Network.Httpclient.Submit p0)
        {
            try
            {
                // One argument slot; a null Submit is passed as a zero handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Dispatched virtually, so the Java object's own adapt runs.
                JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("adapt.(Lcom/galvorio/torrelio/network/httpclient/Submit;)Ljava/lang/Object;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 alive until the JNI call has used its handle.
                GC.KeepAlive(p0);
            }
        }

        [Register("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler")]
        public override unsafe Java.Lang.Reflect.IType ResponseType()
        {
            // No arguments, so no argument buffer is passed. The returned Type reference is handed
            // to the new wrapper.
            JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("responseType.()Ljava/lang/reflect/Type;", this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Reflect.IType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
