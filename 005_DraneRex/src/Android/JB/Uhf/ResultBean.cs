/*
 * Exposes a Java ResultBean object to managed code as a peer class. Each member forwards through
 * the shared _members table to the Java method named in its Register attribute, using JNI
 * signatures such as "()I" or "([B)V". Calls run in both directions: the public members call into
 * Java, while the static n_ methods let Java call back into a managed subclass that overrides
 * ErrorCode, GetResultData or SetResultData. Java reaches those n_ methods through the cached
 * delegates returned by the Get...Handler methods. Byte arrays are copied between the managed and
 * Java heaps on every crossing rather than shared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Uhf
{
    [global::Android.Runtime.Register ("android/jb/uhf/ResultBean", DoNotGenerateAcw=true)]
    public class ResultBean : global::Java.Lang.Object {
        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same _members table that the instance
        /// members use.
        /// </summary>
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base and the interop runtime this type's member lookup table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this reports this binding's Java class and managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the wrapper takes over the
        /// JNI reference or leaves it with the caller.
        /// </summary>
        protected ResultBean (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// One table per type, shared by all instances; members look up Java methods in it by keys
        /// that join name and signature, such as "getErrorCode.()I".
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/jb/uhf/ResultBean", typeof (ResultBean));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ResultBean () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer already exists for this object, so no second one
            // is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // GetType() is passed so that a managed subclass is created with its own Java class;
            // SetHandle then takes ownership of the new local reference.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Created on first use and then cached, so every later Java callback to getErrorCode
        /// reuses one delegate.
        /// </summary>
        static Delegate? cb_getErrorCode;
#pragma warning disable 0169
        /// <summary>
        /// The handler methods below are reached only by name from Register attributes, so the
        /// compiler sees no direct callers.
        /// </summary>
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
            return cb_getErrorCode;
        }

        /// <summary>
        /// Java-to-managed entry for getErrorCode. It finds the managed object for the Java
        /// reference without taking over that reference, then reads ErrorCode, so a subclass
        /// override answers the Java call.
        /// </summary>
        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.JB.Uhf.ResultBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ErrorCode;
        }
#pragma warning restore 0169

        static Delegate? cb_setErrorCode_I;
#pragma warning disable 0169
        static Delegate GetSetErrorCode_IHandler ()
        {
            if (cb_setErrorCode_I == null)
                cb_setErrorCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetErrorCode_I);
            return cb_setErrorCode_I;
        }

        static void n_SetErrorCode_I (IntPtr jnienv, IntPtr native__this, int errorCode)
        {
            global::Android.JB.Uhf.ResultBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ErrorCode = errorCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to Java's getErrorCode/setErrorCode pair and is virtual, so a managed subclass can
        /// override both directions.
        /// </summary>
        public virtual unsafe int ErrorCode {
            [global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                const string __id = "getErrorCode.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setErrorCode", "(I)V", "GetSetErrorCode_IHandler")]
            set  {
                const string __id = "setErrorCode.(I)V";
                try {
                    // One JNI argument slot on the stack holds the int for setErrorCode(I).
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        static Delegate? cb_getResultData;
#pragma warning disable 0169
        static Delegate GetGetResultDataHandler ()
        {
            if (cb_getResultData == null)
                cb_getResultData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultData);
            return cb_getResultData;
        }

        /// <summary>
        /// Builds a new Java byte array from the managed result, so Java receives a copy rather
        /// than the managed array.
        /// </summary>
        static IntPtr n_GetResultData (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.JB.Uhf.ResultBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetResultData ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("getResultData", "()[B", "GetGetResultDataHandler")]
        public virtual unsafe byte[]? GetResultData ()
        {
            const string __id = "getResultData.()[B";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the conversion release the Java local reference once the
                // bytes are in a new managed array; later changes to that array do not reach Java.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        static Delegate? cb_setResultData_arrayB;
#pragma warning disable 0169
        static Delegate GetSetResultData_arrayBHandler ()
        {
            if (cb_setResultData_arrayB == null)
                cb_setResultData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultData_arrayB);
            return cb_setResultData_arrayB;
        }

        static void n_SetResultData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_resultData)
        {
            global::Android.JB.Uhf.ResultBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java array is copied into a managed array and passed to SetResultData. It is
            // then copied back, so edits made by an override appear in Java's array. DoNotTransfer
            // leaves the reference with the Java caller.
            var resultData = (byte[]?) JNIEnv.GetArray (native_resultData, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetResultData (resultData);
            if (resultData != null)
                JNIEnv.CopyArray (resultData, native_resultData);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("setResultData", "([B)V", "GetSetResultData_arrayBHandler")]
        public virtual unsafe void SetResultData (byte[]? resultData)
        {
            const string __id = "setResultData.([B)V";
            // Copies the managed bytes into a new Java array for the duration of the call.
            IntPtr native_resultData = JNIEnv.NewArray (resultData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_resultData);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // After the call, the Java array's contents are copied back into the caller's
                // array so writes made on the Java side are visible. Only then is the local
                // reference freed. Both steps are skipped for a null array.
                if (resultData != null) {
                    JNIEnv.CopyArray (native_resultData, resultData);
                    JNIEnv.DeleteLocalRef (native_resultData);
                }
                // Keeps resultData reachable until the copy-back has finished.
                GC.KeepAlive (resultData);
            }
        }
    }
}
