/*
 * Lets managed code subclass a Java Binder stub class for the remote decoder delegate interface
 * and act as the Java object behind it. Calls go both ways. Managed callers reach Java through
 * _members, which looks up Java methods by "name.signature" strings. Java calls into the abstract
 * decoding methods arrive through static n_ callbacks, which the Register attributes find by
 * naming their Get...Handler methods. Each handler creates its delegate on first use and stores it
 * in a static field. Each n_ callback wraps its raw JNI handles as managed peers without taking
 * ownership, calls the managed override, and turns the result back into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Ml.Scan;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
    /// <summary>
    /// The Register attribute binds this class to the Java nested Stub class. DoNotGenerateAcw=true
    /// marks that the Java class already exists, so no Java wrapper type is made for this class
    /// itself.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Stub", DoNotGenerateAcw=true)]
    public abstract class RemoteDecoderDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate
    {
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
        /// Exposes the same Java class handle to other code in this assembly without going through
        /// an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Used when a managed peer wraps a Java object that already exists; transfer decides
        /// whether this wrapper takes over the JNI reference or leaves it with the caller.
        /// </summary>
        protected RemoteDecoderDelegateStub (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {}

        /// <summary>
        /// Creates a new Java object for a managed subclass. The base call starts with no handle. A
        /// non-zero Handle afterwards means a Java instance is already attached to this peer, so
        /// none is created. Otherwise StartCreateInstance is given GetType(), so the subclass's own
        /// Java type is instantiated. SetHandle takes ownership of the returned local reference. It
        /// must run before FinishCreateInstance, which runs the Java constructor on this.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RemoteDecoderDelegateStub ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Calls the Java static getDefaultImpl on every read, with no caching on the managed side.
        /// The returned local reference is wrapped and owned by the result.
        /// </summary>
        public static unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate DefaultImpl {
            [global::Android.Runtime.Register ("getDefaultImpl", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (_members.StaticMethods.InvokeObjectMethod ("getDefaultImpl.()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for Java asBinder calls. It is filled on the first call of
        /// GetAsBinderHandler and reused after that.
        /// </summary>
        static Delegate cb_asBinder;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the Register attribute on AsBinder. It wraps n_AsBinder with
        /// JNINativeWrapper.CreateDelegate so Java can call into managed code.
        /// </summary>
        static Delegate GetAsBinderHandler ()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Entry point when Java calls asBinder on this object. The incoming reference stays owned
        /// by JNI, hence DoNotTransfer. The managed result goes back as a new local reference.
        /// </summary>
        static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
        }
#pragma warning restore 0169

        /// <summary>
        /// The base version invokes Java asBinder virtually on this object. An override in a
        /// subclass is what Java callers reach through n_AsBinder.
        /// </summary>
        [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Forwards to the Java static asInterface. A null p0 is passed as a zero handle. A
        /// non-null p0 must be a Java.Lang.Object, or the cast throws InvalidCastException.
        /// </summary>
        [global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;", "")]
        public static unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate AsInterface (global::Android.OS.IBinder p0)
        {
            try {

                // One JNI argument slot is allocated on the stack; it lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;", __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 reachable until the Java call has returned, so its handle is not
                // released while Java still uses it.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Holds the delegate for Java onTransact calls, created on the first handler request and
        /// reused after that.
        /// </summary>
        static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java passes the Binder transaction code, the data and reply parcels, and the flags. Both
        /// parcels are wrapped without taking their references, and the managed OnTransact result
        /// goes back as the JNI boolean.
        /// </summary>
        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnTransact (p0, p1, p2, p3);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the Android Binder onTransact shape: code, data parcel, reply parcel, flags. The
        /// base version calls Java onTransact virtually, and a managed override is what Java
        /// reaches through the n_ callback.
        /// </summary>
        [global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
        {
            try {

                // Four stack slots: the two ints are passed by value and the parcels as handles,
                // with zero standing for a null parcel.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue (p3);
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
                return __rm;
            } finally {
                // Both parcels are kept alive until the Java call finishes, because only their raw
                // handles were passed.
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Holds the delegate for Java buildBitmap calls, filled on the first handler call and
        /// reused after that.
        /// </summary>
        static Delegate cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Wraps the Java wrapper argument without taking ownership, calls the abstract
        /// BuildBitmap, and returns its result as a new local reference.
        /// </summary>
        static IntPtr n_BuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper __ret = __this.BuildBitmap (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for Java buildBitmapLog calls, filled on the first handler call and
        /// reused after that.
        /// </summary>
        static Delegate cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Same pattern as the other callbacks, but the Java method returns void, so nothing is
        /// converted back.
        /// </summary>
        static void n_BuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.BuildBitmapLog (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for Java decodeWithBitmap calls, filled on the first handler call and
        /// reused after that.
        /// </summary>
        static Delegate cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Both Java wrapper arguments are wrapped without ownership before the abstract
        /// DecodeWithBitmap is called.
        /// </summary>
        static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] __ret = __this.DecodeWithBitmap (p0, p1);
            // The managed TorrelioScan array is turned into a new Java array for the caller.
            return JNIEnv.NewArray (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for Java decodeWithBuffer calls, filled on the first handler call and
        /// reused after that.
        /// </summary>
        static Delegate cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetDecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n_DecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// The Java byte array is copied into a new managed byte[] before the override runs. The
        /// two ints arrive unchanged.
        /// </summary>
        static IntPtr n_DecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p3 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p3, JniHandleOwnership.DoNotTransfer);
            // The result is turned into a JNI handle before the buffer is copied back, so the
            // return value does not depend on the copy-back step.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeWithBuffer (p0, p1, p2, p3));
			// Copies the managed buffer back into the Java array, so changes the override makes to
			// p0 are seen by the Java caller. The null check skips this when no array was passed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for Java queryDeepLinkInfo calls, filled on the first handler call
        /// and reused after that.
        /// </summary>
        static Delegate cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static Delegate GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Wraps the argument without ownership, calls the abstract QueryDeepLinkInfo, and returns
        /// its result as a new local reference.
        /// </summary>
        static IntPtr n_QueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper __ret = __this.QueryDeepLinkInfo (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Every concrete subclass must implement this. Java buildBitmap calls on this object reach
        /// it through the handler named in the attribute.
        /// </summary>
        [global::Android.Runtime.Register ("buildBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public abstract global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper BuildBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0);

        /// <summary>
        /// Java buildBitmapLog calls reach this override. The Java side expects no return value.
        /// </summary>
        [global::Android.Runtime.Register ("buildBitmapLog", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public abstract void BuildBitmapLog (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0);

        /// <summary>
        /// The returned managed array is copied into a new Java array by the n_ callback. Changes
        /// made to the managed array after returning are not seen by Java.
        /// </summary>
        [global::Android.Runtime.Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1);

        /// <summary>
        /// Receives a managed copy of the Java byte array. Any writes to p0 are copied back to the
        /// Java array after this returns, as long as p0 is not null.
        /// </summary>
        [global::Android.Runtime.Register ("decodeWithBuffer", "([BIILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/ml/scan/TorrelioScanResult;", "GetDecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScanResult DecodeWithBuffer (byte[] p0, int p1, int p2, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p3);

        /// <summary>
        /// Java queryDeepLinkInfo calls reach this override through its handler. The result is
        /// handed back to Java as a new local reference.
        /// </summary>
        [global::Android.Runtime.Register ("queryDeepLinkInfo", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public abstract global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper QueryDeepLinkInfo (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0);

        /// <summary>
        /// Forwards to the Java static setDefaultImpl and returns its boolean unchanged. A null p0
        /// is passed as a zero handle. A non-null p0 must be a Java.Lang.Object, or the cast
        /// throws.
        /// </summary>
        [global::Android.Runtime.Register ("setDefaultImpl", "(Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;)Z", "")]
        public static unsafe bool SetDefaultImpl (global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate p0)
        {
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                bool __rm = _members.StaticMethods.InvokeBooleanMethod ("setDefaultImpl.(Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;)Z", __args);
                return __rm;
            } finally {
                // Keeps p0 alive until the Java call has finished with its handle.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Created once, when the type is initialized, for the Java Stub class. Every
        /// "name.signature" string in this class is resolved against it, so a string that does not
        /// match the Java class exactly fails only when that method is first called.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Stub", typeof (RemoteDecoderDelegateStub));
    }
}
