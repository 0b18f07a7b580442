/*
 * Presents the Java enum FrameCaptureFormat to C# as a sealed class with three constants, Bitmap,
 * Greyscale8bpp and Jpeg, each read from a static Java field on every access. Lookups in the other
 * direction go through three static Java methods: FromOrdinal by position, ValueOf by name and
 * Values for the full set. All of them resolve through the shared _members table and hand
 * ownership of the local reference JNI returns to the managed result. Only an internal constructor
 * exists, so code outside this assembly cannot create new instances.
 */
using System;
using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;

using Com.Android.Decode.Configuration;

namespace Com.Android.Decode.Configuration
{
    [Register ("com/android/decode/configuration/FrameCaptureFormat", DoNotGenerateAcw = true)]
    public sealed class FrameCaptureFormat : Java.Lang.Enum
    {
        /// <summary>
        /// The static field and method lookups below all resolve through this table against the
        /// Java enum class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/FrameCaptureFormat", typeof (FrameCaptureFormat));

        [Register ("BITMAP")]
        public static FrameCaptureFormat Bitmap {
            get {
                // Static fields need no instance. The constant is fetched again on each access,
                // and the wrapper takes the local reference.
                return Java.Lang.Object.GetObject<FrameCaptureFormat> (_members.StaticFields.GetObjectValue ("BITMAP.Lcom/android/decode/configuration/FrameCaptureFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("GREYSCALE8BPP")]
        public static FrameCaptureFormat Greyscale8bpp {
            get {
                return Java.Lang.Object.GetObject<FrameCaptureFormat> (_members.StaticFields.GetObjectValue ("GREYSCALE8BPP.Lcom/android/decode/configuration/FrameCaptureFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("JPEG")]
        public static FrameCaptureFormat Jpeg {
            get {
                return Java.Lang.Object.GetObject<FrameCaptureFormat> (_members.StaticFields.GetObjectValue ("JPEG.Lcom/android/decode/configuration/FrameCaptureFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so instances come only from wrapping Java constants returned by the members of
        /// this type.
        /// </summary>
        internal FrameCaptureFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/FrameCaptureFormat;", "")]
        public static unsafe FrameCaptureFormat FromOrdinal (int p0)
        {
            // A single stack-allocated argument slot that lives only until this method returns.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (p0);
            // p0 is passed to Java's fromOrdinal unchanged; what happens for a position outside
            // the constants is decided on the Java side.
            return Java.Lang.Object.GetObject<FrameCaptureFormat> (_members.StaticMethods.InvokeObjectMethod ("fromOrdinal.(I)Lcom/android/decode/configuration/FrameCaptureFormat;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/FrameCaptureFormat;", "")]
        public static unsafe FrameCaptureFormat ValueOf (string p0)
        {
            // Makes a Java string local reference from p0; it is freed in finally even if valueOf
            // throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/FrameCaptureFormat;", args);
                // A name that matches no constant makes Java's valueOf throw, which reaches the
                // caller after the finally block has run.
                return Java.Lang.Object.GetObject<FrameCaptureFormat> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("values", "()[Lcom/android/decode/configuration/FrameCaptureFormat;", "")]
        public static unsafe FrameCaptureFormat[] Values ()
        {
            // No arguments are needed, so null is passed. GetArray converts the returned Java
            // array into a managed FrameCaptureFormat[] and takes over its local reference.
            return (FrameCaptureFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/android/decode/configuration/FrameCaptureFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (FrameCaptureFormat));
        }
    }
}
