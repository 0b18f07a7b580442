/*
 * Exposes a Java interceptor type and its nested chain type to managed code, so .NET code can
 * implement them and also call Java implementations of them. When Java calls intercept, proceed,
 * request or requestFinishedInfo on an object whose managed peer overrides the method, the
 * registered handler delegates send the call through the n_ methods. Those methods look up the
 * managed peers and return a fresh local JNI reference to the result. In the other direction, a
 * Java object with no managed subclass is wrapped in InterceptorInvoker or ChainInvoker, whose
 * overrides call the Java method by name and signature. Each type keeps a static JniPeerMembers
 * table bound to its Java class name, and all handle lookups and method invocations go through
 * that table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor']"
    [global::Android.Runtime.Register("com/galvorio/torrelio/network/httpclient/Interceptor", DoNotGenerateAcw = true)]
    public abstract class Interceptor : global::Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.Interceptor.Chain']]"
        [Register("intercept", "(Lcom/galvorio/torrelio/network/httpclient/Interceptor$Chain;)Lcom/galvorio/torrelio/network/httpclient/Response;", "GetIntercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_Handler")]
        public abstract global::Galvorio.Torrelio.Network.Httpclient.Response Intercept(global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain p0);
        /// <summary>
        /// Raw handle of the Java Interceptor class, read from the _members table below.
        /// </summary>
        internal static IntPtr class_ref =>
            global::Galvorio.Torrelio.Network.Httpclient.Interceptor._members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Points the runtime at this type's member table, so instance method lookups on
        /// Interceptor peers resolve against the Java Interceptor class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers =>
            global::Galvorio.Torrelio.Network.Httpclient.Interceptor._members;
        /// <summary>
        /// Reports the Java Interceptor class as this binding's threshold class; the runtime uses
        /// it together with ThresholdType in its peer bookkeeping.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass =>
            global::Galvorio.Torrelio.Network.Httpclient.Interceptor._members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Managed counterpart of ThresholdClass; InterceptorInvoker overrides it to report its own
        /// type instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType =>
            global::Galvorio.Torrelio.Network.Httpclient.Interceptor._members.ManagedPeerType;
        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected Interceptor(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor']/constructor[@name='Interceptor' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe Interceptor() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means a Java object is already attached to this peer, for
            // example when Java constructed it first; creating another would give one peer two
            // Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // Starts the Java no-argument constructor ()V; passing GetType() lets a managed
            // subclass be created as its own Java class rather than as the abstract Interceptor.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Binds this wrapper to the new Java object and takes over the local reference, so the
            // wrapper becomes responsible for releasing it.
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes the constructor call on the allocated object; this must come after
            // SetHandle because the call goes through this wrapper's handle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Cached handler delegate for intercept; it stays null until the runtime first asks for
        /// it.
        /// </summary>
        static Delegate cb_intercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_;
        /// <summary>
        /// Named as the connector in the Register attribute on Intercept; the runtime calls it when
        /// it binds Java's intercept to a managed override.
        /// </summary>
        static Delegate GetIntercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_Handler()
        {
            // The cast fixes the marshal shape: PPL_L takes the env and this pointers plus one
            // object handle and returns an object handle. CreateDelegate wraps the method so that
            // managed exceptions are passed to Java instead of crossing JNI unhandled.
            if (cb_intercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_ == null)
                cb_intercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Intercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_);
            return cb_intercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_;
        }

        /// <summary>
        /// Entry point for Java calling intercept on an object whose managed peer overrides
        /// Intercept.
        /// </summary>
        static IntPtr n_Intercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because JNI arguments are local references owned by the
            // calling frame, so these wrappers must not delete them.
            global::Galvorio.Torrelio.Network.Httpclient.Interceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the result; a null Response becomes a zero
            // handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle( __this.Intercept(p0));
        }

        /// <summary>
        /// Interceptor's member table, keyed by the JNI class name; it resolves and caches the
        /// class and method IDs used above and by the constructor.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Interceptor", typeof (global::Galvorio.Torrelio.Network.Httpclient.Interceptor));
        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']"
        [global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Interceptor$Chain", DoNotGenerateAcw=true)]

        public abstract class Chain : global::Java.Lang.Object
        {


            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']/method[@name='proceed' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.Request']]"
            [Register("proceed", "(Lcom/galvorio/torrelio/network/httpclient/Request;)Lcom/galvorio/torrelio/network/httpclient/Response;", "GetProceed_Lcom_galvorio_torrelio_network_httpclient_Request_Handler")]
            public abstract Galvorio.Torrelio.Network.Httpclient.Response Proceed(Galvorio.Torrelio.Network.Httpclient.Request p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']/method[@name='request' and count(parameter)=0]"
            [Register("request", "()Lcom/galvorio/torrelio/network/httpclient/Request;", "GetRequestHandler")]
            public abstract Galvorio.Torrelio.Network.Httpclient.Request Request();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']/method[@name='requestFinishedInfo' and count(parameter)=0]"
            [Register("requestFinishedInfo", "()Lcom/galvorio/torrelio/network/httpclient/RequestFinishedInfo;", "GetRequestFinishedInfoHandler")]
            public abstract Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo RequestFinishedInfo();
            /// <summary>
            /// Same role as Interceptor.class_ref, but inside Chain the name _members refers to
            /// Chain's own table, which hides the outer one.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Directs instance method lookups on Chain peers to the Interceptor$Chain table rather
            /// than to the outer Interceptor table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java chain object, with the same ownership rules as Interceptor's
            /// handle constructor.
            /// </summary>
            protected Chain(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
            public unsafe Chain () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Same early return as Interceptor's constructor: no Java object is created when
                // one is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // The three steps match Interceptor's constructor: start ()V for the runtime type,
                // take over the local reference, then finish the constructor call.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            /// <summary>
            /// Handler cache for proceed, filled on first request in the same way as the intercept
            /// handler.
            /// </summary>
            static Delegate cb_proceed_Lcom_galvorio_torrelio_network_httpclient_Request_;
            static Delegate GetProceed_Lcom_galvorio_torrelio_network_httpclient_Request_Handler()
            {
                if (cb_proceed_Lcom_galvorio_torrelio_network_httpclient_Request_ == null)
                    cb_proceed_Lcom_galvorio_torrelio_network_httpclient_Request_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Proceed_Lcom_galvorio_torrelio_network_httpclient_Request_);
                return cb_proceed_Lcom_galvorio_torrelio_network_httpclient_Request_;
            }

            /// <summary>
            /// Java-to-managed path for proceed: it resolves the chain peer and the request
            /// argument without taking ownership, then returns a new local reference to the managed
            /// Response.
            /// </summary>
            static IntPtr n_Proceed_Lcom_galvorio_torrelio_network_httpclient_Request_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Galvorio.Torrelio.Network.Httpclient.Request p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Request>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.Proceed(p0));
            }

            /// <summary>
            /// request takes no argument, so its delegate is cast to PP_L below: only the env and
            /// this pointers, returning an object handle.
            /// </summary>
            static Delegate cb_request;
            static Delegate GetRequestHandler()
            {
                if (cb_request == null)
                    cb_request = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Request);
                return cb_request;
            }

            /// <summary>
            /// Lets Java read the current request from a managed Chain subclass.
            /// </summary>
            static IntPtr n_Request(IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.Request());
            }

            /// <summary>
            /// Handler cache for requestFinishedInfo, with the same no-argument shape as request.
            /// </summary>
            static Delegate cb_requestFinishedInfo;
            static Delegate GetRequestFinishedInfoHandler()
            {
                if (cb_requestFinishedInfo == null)
                    cb_requestFinishedInfo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_RequestFinishedInfo);
                return cb_requestFinishedInfo;
            }

            /// <summary>
            /// Returns Java a local reference to whatever the managed override reports, or a zero
            /// handle for null.
            /// </summary>
            static IntPtr n_RequestFinishedInfo(IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.RequestFinishedInfo());
            }

            /// <summary>
            /// Chain's member table, bound to the JNI name Interceptor$Chain; in JNI names, $
            /// separates a nested class from its outer class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Interceptor$Chain", typeof (global::Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain));
        }
        
        /// <summary>
        /// Concrete wrapper for Java chain objects that have no managed subclass. It is registered
        /// to the same Java class as Chain, so a Chain handle can be given a usable managed type.
        /// </summary>
        [global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Interceptor$Chain", DoNotGenerateAcw=true)]
        internal class ChainInvoker : Chain {

            /// <summary>
            /// This is its only constructor, so an invoker always wraps a Java object that already
            /// exists.
            /// </summary>
            public ChainInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
            }

            /// <summary>
            /// Points method calls on this invoker at its own member table below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }


            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']/method[@name='proceed' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.Request']]"
            [Register("proceed", "(Lcom/galvorio/torrelio/network/httpclient/Request;)Lcom/galvorio/torrelio/network/httpclient/Response;", "GetProceed_Lcom_galvorio_torrelio_network_httpclient_Request_Handler")]
            public override unsafe Galvorio.Torrelio.Network.Httpclient.Response Proceed(Galvorio.Torrelio.Network.Httpclient.Request p0)
            {
                // The key has the form name.signature; _members resolves the method ID from it on
                // first use and caches it.
                const string __id = "proceed.(Lcom/galvorio/torrelio/network/httpclient/Request;)Lcom/galvorio/torrelio/network/httpclient/Response;";
                try {
                    // One stack argument slot; a null request is passed as a zero handle, which
                    // Java receives as null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // InvokeAbstractObjectMethod makes a virtual call, so the Java object's own
                    // proceed implementation runs.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    // TransferLocalRef lets the resulting wrapper own and release the returned
                    // local reference; a zero handle yields null.
                    return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until the JNI call returns, so a finalizer cannot release
                    // its handle while Java is still using it.
                    GC.KeepAlive (p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']/method[@name='request' and count(parameter)=0]"
            [Register("request", "()Lcom/galvorio/torrelio/network/httpclient/Request;", "GetRequestHandler")]
            public override unsafe Galvorio.Torrelio.Network.Httpclient.Request Request()
            {
                const string __id = "request.()Lcom/galvorio/torrelio/network/httpclient/Request;";
                // request takes no arguments, so null is passed in place of an argument array.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The wrapper takes ownership of the returned reference, as in Proceed.
                return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Request> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor.Chain']/method[@name='requestFinishedInfo' and count(parameter)=0]"
            [Register("requestFinishedInfo", "()Lcom/galvorio/torrelio/network/httpclient/RequestFinishedInfo;", "GetRequestFinishedInfoHandler")]
            public override unsafe Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo RequestFinishedInfo()
            {
                const string __id = "requestFinishedInfo.()Lcom/galvorio/torrelio/network/httpclient/RequestFinishedInfo;";
                // Another argument-free virtual call, resolved through the same name.signature
                // cache as the methods above.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Keyed to the same Java class as Chain, but with ChainInvoker as the managed type,
            /// which is the value ThresholdType above reports.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Interceptor$Chain", typeof (ChainInvoker));
        }
    }

    /// <summary>
    /// Wraps Java interceptor objects that have no managed subclass so that managed code can call
    /// intercept on them; it mirrors ChainInvoker one level out.
    /// </summary>
    [global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Interceptor", DoNotGenerateAcw=true)]
    internal class InterceptorInvoker : Interceptor {

        /// <summary>
        /// Only wraps existing Java objects; it offers no path for creating a Java instance.
        /// </summary>
        public InterceptorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Interceptor']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.Interceptor.Chain']]"
        [Register("intercept", "(Lcom/galvorio/torrelio/network/httpclient/Interceptor$Chain;)Lcom/galvorio/torrelio/network/httpclient/Response;", "GetIntercept_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Chain_Handler")]
        public override unsafe Galvorio.Torrelio.Network.Httpclient.Response Intercept(Galvorio.Torrelio.Network.Httpclient.Interceptor.Chain p0)
        {
            // Lookup key combining the method name and its JNI signature: one Interceptor$Chain
            // argument returning a Response.
            const string __id = "intercept.(Lcom/galvorio/torrelio/network/httpclient/Interceptor$Chain;)Lcom/galvorio/torrelio/network/httpclient/Response;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The chain may be a managed Chain subclass or a ChainInvoker; in either case its
                // Handle is the Java object that is passed.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Virtual dispatch, so the Java interceptor's own intercept runs with the given
                // chain.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned local reference passes to the new Response wrapper, which releases
                // it.
                return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the chain wrapper alive until Java has returned, so its handle stays valid
                // for the whole call.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Keyed to the Java Interceptor class, with InterceptorInvoker as the managed type that
        /// ThresholdType reports.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Interceptor", typeof (InterceptorInvoker));
    }
}
