/*
 * Exposes the Java enum com/android/decode/configuration/FrameCaptureMode to C# through a managed
 * peer class whose members all forward to Java over JNI. The three static properties read the enum
 * constants as Java static fields. FromOrdinal, ValueOf and Values call the Java static methods of
 * the same names. Every lookup goes through the shared _members table using a "name.signature"
 * key. Each returned local reference is handed to GetObject or GetArray with TransferLocalRef, so
 * the wrapper takes it over instead of leaving it open. The class has no constructor that creates
 * a Java object; instances only come from wrapping existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/FrameCaptureMode", DoNotGenerateAcw=true)]
    public sealed class FrameCaptureMode : global::Java.Lang.Enum {
        /// <summary>
        /// Each read is a fresh JNI static-field fetch. The key
        /// "ALL_IMAGES.Lcom/android/decode/configuration/FrameCaptureMode;" is the Java field name
        /// followed by its JNI type descriptor. The local reference from GetObjectValue is passed
        /// on with TransferLocalRef, so the returned peer owns it.
        /// </summary>
        [global::Android.Runtime.Register ("ALL_IMAGES")]
        public static global::Com.Android.Decode.Configuration.FrameCaptureMode AllImages {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureMode>(_members.StaticFields.GetObjectValue ("ALL_IMAGES.Lcom/android/decode/configuration/FrameCaptureMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lookup as AllImages. Only the field name in the key differs, and it must match the
        /// Java constant exactly or the field cannot be resolved at run time.
        /// </summary>
        [global::Android.Runtime.Register ("DECODED")]
        public static global::Com.Android.Decode.Configuration.FrameCaptureMode Decoded {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureMode>(_members.StaticFields.GetObjectValue ("DECODED.Lcom/android/decode/configuration/FrameCaptureMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Third constant, read the same way. A constant added on the Java side has no property
        /// here until one is written with its exact name.
        /// </summary>
        [global::Android.Runtime.Register ("NOT_DECODED")]
        public static global::Com.Android.Decode.Configuration.FrameCaptureMode NotDecoded {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureMode>(_members.StaticFields.GetObjectValue ("NOT_DECODED.Lcom/android/decode/configuration/FrameCaptureMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class object. It is declared with new so code in this type reaches
        /// FrameCaptureMode's own class rather than the inherited Enum class reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
        /// managed type this peer stands for. Both come from _members, so they stay consistent with
        /// the class name used in every lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether the new peer
        /// takes over the reference or leaves it with the caller.
        /// </summary>
        internal FrameCaptureMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Member cache shared by every static call and field read in this class. Its JNI class
        /// name must equal the one in RegisterAttribute, or lookups resolve against the wrong
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/FrameCaptureMode", typeof (FrameCaptureMode));

        /// <summary>
        /// The int is placed as the only argument in a one-slot stack buffer, and the returned
        /// object is wrapped as a FrameCaptureMode. Which ordinals are accepted is decided by the
        /// Java method.
        /// </summary>
        [global::Android.Runtime.Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/FrameCaptureMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.FrameCaptureMode FromOrdinal (int p0)
        {
            const string __id = "fromOrdinal.(I)Lcom/android/decode/configuration/FrameCaptureMode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// The managed string is copied into a new Java string. Its local reference is deleted in
        /// finally, so it is released even when the Java call throws, as Java enum valueOf does for
        /// a name that matches no constant.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/FrameCaptureMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.FrameCaptureMode ValueOf (string? p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/FrameCaptureMode;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.FrameCaptureMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java values() with a null argument pointer, since it takes none. The returned Java
        /// array is converted into a managed array of peers, and TransferLocalRef lets the
        /// conversion release the array reference.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/android/decode/configuration/FrameCaptureMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.FrameCaptureMode[] Values ()
        {
            const string __id = "values.()[Lcom/android/decode/configuration/FrameCaptureMode;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::Com.Android.Decode.Configuration.FrameCaptureMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.FrameCaptureMode));
            } finally {
            }
        }
    }
}
