/*
 * Lets .NET code call the Java class IRemoteDecoderDelegate$Default and lets Java call back into
 * managed overrides of it. Each of the six Java methods has three parts: a public virtual method
 * that calls the Java method through the shared _members table, a static n_ callback that Java
 * enters, and a handler getter that builds and caches the delegate for that callback. The Register
 * attribute on each public method ties its Java name and signature to the getter by name. Java
 * objects cross the boundary as JNI handles, with null sent as IntPtr.Zero. Arrays cross as copies
 * in both directions.
 */
using Android.Runtime;
using Galvorio.Torrelio.Feature.Dynamic;
using Galvorio.Torrelio.Ml.Scan;
using Java.Interop;
using System;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
    /// <summary>
    /// Binds this type to the existing Java class of that name. DoNotGenerateAcw means no Java
    /// callable wrapper is produced for this type, so the Java class must already exist at runtime.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Default", DoNotGenerateAcw = true)]
    public class RemoteDecoderDelegateDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate
    {
        /// <summary>
        /// This is the one lookup table shared by every instance. It resolves the Java class by its
        /// JNI name and caches method IDs under the __id strings used below. All calls to Java in
        /// this class go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Default", typeof (RemoteDecoderDelegateDefault));

        /// <summary>
        /// Gives the raw JNI handle of the bound Java class, taken from the same _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Holds the cached delegate for n_AsBinder. It stays null until GetAsBinderHandler first
        /// runs, and afterwards the same delegate is reused.
        /// </summary>
        static global::System.Delegate cb_asBinder;
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java instance that already exists. The transfer value tells the
        /// base class whether to take over the handle or leave it with the caller.
        /// </summary>
        protected RemoteDecoderDelegateDefault (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RemoteDecoderDelegateDefault()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer. Returning
            // here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get its own Java class rather than the
            // base one.
            global::Java.Interop.JniObjectReference peer = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // The handle is set between the start and finish calls, so the managed peer is
            // attached before the Java constructor "()V" runs in FinishCreateInstance.
            SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// The runtime finds this getter through the name given in the Register attribute on
        /// AsBinder. Keeping the delegate in a static field reuses one instance and keeps it
        /// reachable while native code holds it.
        /// </summary>
        static global::System.Delegate GetAsBinderHandler ()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Java enters here when it calls asBinder on a managed object. The peer is looked up with
        /// DoNotTransfer because the reference belongs to Java. Calling the virtual AsBinder means
        /// a managed override runs if one exists.
        /// </summary>
        static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference, which Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
        }

        [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder ()
        {
            // The key is the method name followed by its JNI signature. It must match the Java
            // method exactly or the method lookup fails when called.
            const string __id = "asBinder.()Landroid/os/IBinder;";
            // When this object is a managed subclass, the call goes to the Java implementation
            // non-virtually. That way a managed override that calls base does not loop back into
            // itself.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef hands the returned local reference to the wrapper, which releases
            // it. A Java null comes back as a null wrapper.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the cached delegate for n_BuildBitmap…, created on the first call to its getter.
        /// </summary>
        static global::System.Delegate cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static global::System.Delegate GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Java's entry point for buildBitmap. Both the receiver and the argument are wrapped with
        /// DoNotTransfer because Java owns those references for the length of the call.
        /// </summary>
        static IntPtr n_BuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BuildBitmap (p0));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("buildBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public virtual unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper BuildBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0)
        {
            const string __id = "buildBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent to Java as null. A non-null p0 must be a Java.Lang.Object
                // subclass, or the cast throws InvalidCastException before the call.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 reachable until the Java call has returned, so its handle stays valid
                // while Java uses it.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Holds the cached delegate for n_BuildBitmapLog…, created on the first call to its
        /// getter.
        /// </summary>
        static global::System.Delegate cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static global::System.Delegate GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Java's entry point for buildBitmapLog. It returns void, so nothing is handed back after
        /// the managed method runs.
        /// </summary>
        static void n_BuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.BuildBitmapLog (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("buildBitmapLog", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public virtual unsafe void BuildBitmapLog (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0)
        {
            const string __id = "buildBitmapLog.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Uses the void variant because buildBitmapLog's signature ends in V and has no
                // result to wrap.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Holds the cached delegate for n_DecodeWithBitmap…, created on the first call to its
        /// getter.
        /// </summary>
        static global::System.Delegate cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static global::System.Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Java's entry point for decodeWithBitmap. Both wrapper arguments are looked up without
        /// taking their references.
        /// </summary>
        static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed TorrelioScan[] is copied into a new Java array for the caller.
            return JNIEnv.NewArray (__this.DecodeWithBitmap (p0, p1));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1)
        {
            const string __id = "decodeWithBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Each argument is checked for null on its own, so either p0 or p1 may be null
                // while the other is not.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java result array is copied into a managed TorrelioScan[]. Its local reference is
                // taken over and released during the copy.
                return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Holds the cached delegate for n_DecodeWithBuffer…, created on the first call to its
        /// getter.
        /// </summary>
        static global::System.Delegate cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static global::System.Delegate GetDecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n_DecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_decodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Java's entry point for decodeWithBuffer. The Java byte array is copied into a managed
        /// byte[] that the override works on, while the two ints pass through unchanged.
        /// </summary>
        static IntPtr n_DecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p3 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p3, JniHandleOwnership.DoNotTransfer);
            // The result is converted before the copy-back, so it is computed from the buffer as
            // the override left it.
            var __ret = JNIEnv.ToLocalJniHandle (__this.DecodeWithBuffer (p0, p1, p2, p3));
            // The managed buffer is written back into the Java array, so a change such as setting
            // p0[0] to 7 in an override is seen by the Java caller. A null Java array gives a null
            // p0 and skips this step.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("decodeWithBuffer", "([BIILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/ml/scan/TorrelioScanResult;", "GetDecodeWithBuffer_arrayBIILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanResult DecodeWithBuffer (byte[] p0, int p1, int p2, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p3)
        {
            const string __id = "decodeWithBuffer.([BIILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/ml/scan/TorrelioScanResult;";
            // This creates a new Java array holding a copy of p0. The Java method works on that
            // copy, not on the managed array.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This runs even if the Java call throws. Writes made by Java are copied back into
                // p0, and then the local reference to the temporary array is deleted. For a null
                // p0, neither step runs.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                GC.KeepAlive (p0);
                GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// Holds the cached delegate for n_QueryDeepLinkInfo…, created on the first call to its
        /// getter.
        /// </summary>
        static global::System.Delegate cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
        static global::System.Delegate GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
        {
            if (cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
                cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
            return cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
        }

        /// <summary>
        /// Java's entry point for queryDeepLinkInfo. It wraps the receiver and argument without
        /// taking their references and returns the override's result as a new local reference.
        /// </summary>
        static IntPtr n_QueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.QueryDeepLinkInfo (p0));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("queryDeepLinkInfo", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public virtual unsafe global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper QueryDeepLinkInfo (global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p0)
        {
            const string __id = "queryDeepLinkInfo.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 alive through the Java call so its handle is not released while Java
                // may still be using it.
                GC.KeepAlive (p0);
            }
        }

    }
}
