/*
 * Exposes eight constants of a Java enum so managed code can pass them to
 * LedManager.EnableLedIndicator. Each constant property reads its static field over JNI on every
 * access and wraps the result, so instances are never built from managed code; the only
 * constructor is internal and used when the runtime wraps an existing Java object. ToInt, ValueOf
 * and Values forward to the Java enum's methods through the shared _members table.
 */
using Android.Runtime;

using Java.Interop;

using System;

namespace Android.Device
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='Led']"
    [global::Android.Runtime.Register ("android/device/Led", DoNotGenerateAcw=true)]
    public sealed class Led : global::Java.Lang.Enum
    {
        /// <summary>
        /// JNI handle of the Java enum class, from the shared member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the member table the base class uses for every call on a Led.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class handle this binding is tied to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports Led as the managed type the member table was built for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Resolves and caches the static field and method IDs used below, keyed by the enum's JNI
        /// class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/Led", typeof (Led));

        /// <summary>
        /// Internal because Java enum constants can only come from the Java side; the runtime calls
        /// this when wrapping one.
        /// </summary>
        internal Led (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_1']"
        [Register ("LED_1")]
        public static global::Android.Device.Led Led1 {
            // Each read fetches the static field and wraps it; TransferLocalRef lets the wrapper
            // take over and release the field's local reference.
            get {
                const string __id = "LED_1.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_2']"
        [Register ("LED_2")]
        public static global::Android.Device.Led Led2 {
            // Same static-field read as Led1, for LED_2.
            get {
                const string __id = "LED_2.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_3']"
        [Register ("LED_3")]
        public static global::Android.Device.Led Led3 {
            // Same static-field read, for LED_3.
            get {
                const string __id = "LED_3.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_4']"
        [Register ("LED_4")]
        public static global::Android.Device.Led Led4 {
            // Same static-field read, for LED_4.
            get {
                const string __id = "LED_4.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_5']"
        [Register ("LED_5")]
        public static global::Android.Device.Led Led5 {
            // Same static-field read, for LED_5.
            get {
                const string __id = "LED_5.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_6']"
        [Register ("LED_6")]
        public static global::Android.Device.Led Led6 {
            // Same static-field read, for LED_6.
            get {
                const string __id = "LED_6.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_7']"
        [Register ("LED_7")]
        public static global::Android.Device.Led Led7 {
            // Same static-field read, for LED_7.
            get {
                const string __id = "LED_7.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='Led']/field[@name='LED_8']"
        [Register ("LED_8")]
        public static global::Android.Device.Led Led8 {
            // Same static-field read, for LED_8.
            get {
                const string __id = "LED_8.Landroid/device/Led;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='Led']/method[@name='toInt' and count(parameter)=0]"
        [Register ("toInt", "()I", "")]
        public unsafe int ToInt ()
        {
            // Led is sealed, so no managed override exists and the Register attribute names no
            // handler.
            const string __id = "toInt.()I";
            // Abstract-style invocation always dispatches virtually on the Java side, so a
            // constant with its own Java body supplies its own value.
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='Led']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Landroid/device/Led;", "")]
        public static unsafe global::Android.Device.Led ValueOf (string? name)
        {
            // Java enum valueOf matches the exact constant name and throws
            // IllegalArgumentException for an unknown name or NullPointerException for null, both
            // raised here as Java exceptions.
            const string __id = "valueOf.(Ljava/lang/String;)Landroid/device/Led;";
            // The name string is a local reference deleted in the finally, whether or not the
            // lookup succeeds.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Device.Led> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='Led']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Landroid/device/Led;", "")]
        public static unsafe global::Android.Device.Led?[]? Values ()
        {
            // Java enum values returns a new array of every constant in declaration order on each
            // call.
            const string __id = "values.()[Landroid/device/Led;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray copies the Java array into a managed Led array and frees the local
            // reference, so changing the result does not affect Java.
            return (global::Android.Device.Led?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Device.Led));
        }

    }
}
