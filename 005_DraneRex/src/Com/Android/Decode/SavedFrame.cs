/*
 * Wraps a Java frame object of class com/android/decode/SavedFrame so managed code can create one
 * and read its path, timestamp, width, height, capture format and capture mode. Every read crosses
 * JNI: a property getter finds the Java method in the shared _members table by its
 * "name.signature" key, invokes it virtually, and turns the result into a managed value. The
 * static n_Get* callbacks handle the other direction, when Java calls one of those getters on an
 * instance whose managed peer overrides it. Each callback is reached through a lazily created
 * delegate, named in the getter's Register attribute.
 */
using Android.Runtime;
using System;
using Java.Interop;
using System.IO;
using Java.Lang;

namespace Com.Android.Decode
{
    [Register("com/android/decode/SavedFrame", DoNotGenerateAcw = true)]
    public class SavedFrame : Java.Lang.Object
    {
        /// <summary>
        /// Per-class lookup table that resolves and caches the Java class and its member IDs by
        /// "name.signature" keys. Every member below goes through it, so the class path string must
        /// match the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/android/decode/SavedFrame", typeof(SavedFrame));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning this shared table lets the base Java.Lang.Object resolve members against
            // this Java class rather than a parent's.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // The Java class handle and, below, the managed type both come from the same _members
            // table. The base Java.Lang.Object uses them when dispatching calls for this peer.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // The managed type recorded when _members was built from typeof(SavedFrame).
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref
        {
            // The same Java class handle as ThresholdClass, exposed statically so code in this
            // assembly can reach the class without an instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object; transfer says whether this
        /// wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected SavedFrame(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java constructor takes String, long, int, int, format and mode, packed in that order
        /// below. Changing a parameter means changing this signature, the __id copy and the
        /// argument array together.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;JIILcom/android/decode/configuration/FrameCaptureFormat;Lcom/android/decode/configuration/FrameCaptureMode;)V", "")]
        public unsafe SavedFrame(string p0, long p1, int p2, int p3, global::Com.Android.Decode.Configuration.FrameCaptureFormat p4, global::Com.Android.Decode.Configuration.FrameCaptureMode p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already backs this peer, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;
            // Creates a Java string from p0 as a local reference; the finally block deletes it
            // once the Java constructor has run.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            const string __id = "(Ljava/lang/String;JIILcom/android/decode/configuration/FrameCaptureFormat;Lcom/android/decode/configuration/FrameCaptureMode;)V";
            try
            {
                // Six slots, one per Java parameter: p1 travels as a Java long ("J"), and p2 and
                // p3 as Java ints ("I").
                var __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                // A null format or mode is passed as IntPtr.Zero, which Java receives as null.
                __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((Java.Lang.Object)p4).Handle);
                __args[5] = new JniArgumentValue((p5 == null) ? IntPtr.Zero : ((Java.Lang.Object)p5).Handle);
                // Creation is split into three steps, and they must stay in this order.
                // StartCreateInstance yields the new Java reference, SetHandle binds this object
                // to it and takes over that local reference, and FinishCreateInstance completes
                // the call with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs even if the Java constructor throws, so the string's local reference is
                // released on every path.
                JNIEnv.DeleteLocalRef(native_p0);
                // Only the raw handles of p4 and p5 went into the argument array, so these calls
                // keep their managed wrappers reachable until the JNI call has returned.
                GC.KeepAlive(p4);
                GC.KeepAlive(p5);
            }
        }

        /// <summary>
        /// Cached callback delegate for getFormat; it stays null until GetGetFormatHandler first
        /// runs.
        /// </summary>
        static Delegate cb_getFormat;

        /// <summary>
        /// Entry point when Java calls getFormat on a managed peer. It wraps the borrowed this
        /// reference without taking ownership and returns Format to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetFormat(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<SavedFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Format);
        }

        /// <summary>
        /// Named in the Register attribute on Format. The first call builds the wrapped delegate
        /// and later calls return the cached one.
        /// </summary>
        static Delegate GetGetFormatHandler()
        {
            if(cb_getFormat == null)
            {
                cb_getFormat = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFormat));
            }

            return cb_getFormat;
        }

        public virtual unsafe global::Com.Android.Decode.Configuration.FrameCaptureFormat Format
        {
            [Register("getFormat", "()Lcom/android/decode/configuration/FrameCaptureFormat;", "GetGetFormatHandler")]
            get
            {
                const string __id = "getFormat.()Lcom/android/decode/configuration/FrameCaptureFormat;";
                try
                {
                    // A virtual invocation, so an override in a Java subclass is the code that
                    // runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);

                    // TransferLocalRef gives the wrapper ownership of the returned reference; a
                    // null Java result becomes null here.
                    return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getHeight;

        /// <summary>
        /// Java-to-managed path for getHeight. The peer's Height goes back as a plain int, with no
        /// reference to create or free.
        /// </summary>
        static int n_GetHeight(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<SavedFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
        }

        static Delegate GetGetHeightHandler()
        {
            if(cb_getHeight == null)
            {
                cb_getHeight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHeight));
            }

            return cb_getHeight;
        }

        public virtual unsafe int Height
        {
            [Register("getHeight", "()I", "GetGetHeightHandler")]
            get
            {
                const string __id = "getHeight.()I";
                try
                {
                    // "()I" returns a Java int by value, so no wrapper or reference cleanup
                    // follows.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);

                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getMode;

        static IntPtr n_GetMode(IntPtr jnienv, IntPtr native__this)
        {
            // Same shape as n_GetFormat, but it reads Mode and hands Java a new local reference to
            // it.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<SavedFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode);
        }

        static Delegate GetGetModeHandler()
        {
            if(cb_getMode == null)
            {
                cb_getMode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMode));
            }

            return cb_getMode;
        }

        public virtual unsafe global::Com.Android.Decode.Configuration.FrameCaptureMode Mode
        {
            [Register("getMode", "()Lcom/android/decode/configuration/FrameCaptureMode;", "GetGetModeHandler")]
            get
            {
                const string __id = "getMode.()Lcom/android/decode/configuration/FrameCaptureMode;";
                try
                {
                    // Same virtual-call path as Format, resolved through the getMode key.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);

                    return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getPath;

        static IntPtr n_GetPath(IntPtr jnienv, IntPtr native__this)
        {
            // Path is converted into a new Java string for the caller, rather than passed back as
            // a wrapped object handle.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<SavedFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Path);
        }

        static Delegate GetGetPathHandler()
        {
            if(cb_getPath == null)
            {
                cb_getPath = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPath));
            }

            return cb_getPath;
        }

        public virtual unsafe string Path
        {
            [Register("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
            get
            {
                const string __id = "getPath.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);

                    // Converts the returned Java string into a managed string and releases the
                    // local reference in the same step.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getTimestamp;

        /// <summary>
        /// Timestamp travels as a Java long ("J"), so the full 64-bit value is kept in both
        /// directions.
        /// </summary>
        static long n_GetTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<SavedFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp;
        }

        static Delegate GetGetTimestampHandler()
        {
            if(cb_getTimestamp == null)
            {
                cb_getTimestamp = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetTimestamp));
            }

            return cb_getTimestamp;
        }

        public virtual unsafe long Timestamp
        {
            [Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get
            {
                const string __id = "getTimestamp.()J";
                try
                {
                    // The Int64 variant matches the "J" return type; using the Int32 call here
                    // would not fit the signature.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);

                    return __rm;
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getWidth;

        static int n_GetWidth(IntPtr jnienv, IntPtr native__this)
        {
            // Java-to-managed path for getWidth, returning the peer's int directly like
            // n_GetHeight.
            return Java.Lang.Object.GetObject<SavedFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
        }

        static Delegate GetGetWidthHandler()
        {
            if(cb_getWidth == null)
            {
                cb_getWidth = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetWidth));
            }

            return cb_getWidth;
        }

        public virtual unsafe int Width
        {
            [Register("getWidth", "()I", "GetGetWidthHandler")]
            get
            {
                const string __id = "getWidth.()I";
                try
                {
                    // Width is read like Height, through the "()I" signature, and returned by
                    // value.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);

                    return __rm;
                }
                finally
                {
                }
            }
        }
    }
}
