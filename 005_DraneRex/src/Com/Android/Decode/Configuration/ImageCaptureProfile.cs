/*
 * Exposes the Java enum com/android/decode/configuration/ImageCaptureProfile to C# through a
 * managed peer whose members forward to Java over JNI. The three static properties read the enum
 * constants as Java static fields on each access. FromOrdinal, ValueOf and Values call the
 * matching Java static methods. All lookups use the shared _members table with keys made of member
 * name plus JNI signature. Each returned local reference is handed to GetObject or GetArray with
 * TransferLocalRef, which takes it over. No constructor here creates a Java object; instances only
 * come from wrapping references that Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/ImageCaptureProfile", DoNotGenerateAcw=true)]
    public sealed class ImageCaptureProfile : global::Java.Lang.Enum {
        /// <summary>
        /// Reads the Java static field named in the key each time; nothing is cached here. The
        /// returned local reference is owned by the wrapper after TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register ("AUTOMATIC_BY_ENABLED_SYMBOLOGIES")]
        public static global::Com.Android.Decode.Configuration.ImageCaptureProfile AutomaticByEnabledSymbologies {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ImageCaptureProfile>(_members.StaticFields.GetObjectValue ("AUTOMATIC_BY_ENABLED_SYMBOLOGIES.Lcom/android/decode/configuration/ImageCaptureProfile;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same read path as AutomaticByEnabledSymbologies. The field name in the key must equal
        /// the Java constant's name exactly.
        /// </summary>
        [global::Android.Runtime.Register ("MOTION_TOLERANCE")]
        public static global::Com.Android.Decode.Configuration.ImageCaptureProfile MotionTolerance {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ImageCaptureProfile>(_members.StaticFields.GetObjectValue ("MOTION_TOLERANCE.Lcom/android/decode/configuration/ImageCaptureProfile;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Third constant, looked up by its Java field name REFLECTIONS_TOLERANCE.
        /// </summary>
        [global::Android.Runtime.Register ("REFLECTIONS_TOLERANCE")]
        public static global::Com.Android.Decode.Configuration.ImageCaptureProfile ReflectionsTolerance {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ImageCaptureProfile>(_members.StaticFields.GetObjectValue ("REFLECTIONS_TOLERANCE.Lcom/android/decode/configuration/ImageCaptureProfile;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of ImageCaptureProfile's Java class. It is declared with new so this type does
        /// not reach the inherited Enum class reference.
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
        /// Reports the Java class and managed type of this peer to Java.Lang.Object. Both come from
        /// _members, so they match the class used in every lookup.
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
        /// Wraps an existing Java reference. The transfer argument decides whether this peer takes
        /// it over.
        /// </summary>
        internal ImageCaptureProfile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Static member cache shared by every call here. Its class name must match
        /// RegisterAttribute, or lookups resolve the wrong class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/ImageCaptureProfile", typeof (ImageCaptureProfile));

        /// <summary>
        /// Puts the int into a one-element stack buffer as the only JNI argument and wraps the
        /// result. Which ordinals are valid is left to the Java method.
        /// </summary>
        [global::Android.Runtime.Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/ImageCaptureProfile;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.ImageCaptureProfile FromOrdinal (int p0)
        {
            const string __id = "fromOrdinal.(I)Lcom/android/decode/configuration/ImageCaptureProfile;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ImageCaptureProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Copies the managed string into a new Java string and deletes that local reference in
        /// finally. It is released even if the Java call throws, as Java enum valueOf does for an
        /// unknown name.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/ImageCaptureProfile;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.ImageCaptureProfile ValueOf (string? p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/ImageCaptureProfile;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ImageCaptureProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java values() with no arguments and converts the returned Java array into managed
        /// ImageCaptureProfile peers. TransferLocalRef lets GetArray release the array reference.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/android/decode/configuration/ImageCaptureProfile;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.ImageCaptureProfile[] Values ()
        {
            const string __id = "values.()[Lcom/android/decode/configuration/ImageCaptureProfile;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::Com.Android.Decode.Configuration.ImageCaptureProfile[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.ImageCaptureProfile));
            } finally {
            }
        }
    }
}
