/*
 * Exposes a Java enum class to C# through JNI: two static properties read its RELEASE_SCAN and
 * TARGET_TIMEOUT constants, and FromOrdinal, ValueOf and Values call its static methods. Every
 * member goes through the one shared _members table, which finds a field or method from an id
 * string of the form name.descriptor and returns a JNI local reference. GetObject or GetArray then
 * takes that reference over with TransferLocalRef, wraps it and releases it. The properties keep
 * no C# state, so every read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Android.Decode.Configuration
{
    // Metadata.xml XPath class reference: path="/package[@name='com.android.decode.configuration']/enum[@name='BeamMode']"
    [global::Android.Runtime.Register("com/android/decode/configuration/BeamMode", DoNotGenerateAcw = true)]
    public sealed class BeamMode : global::Java.Lang.Enum
    {
        // Metadata.xml XPath method reference: path="/package[@name='com.android.decode.configuration']/enum[@name='BeamMode']"
        [Register("fromOrdinal", "(I)Lcom/android/decode/configuration/BeamMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.BeamMode FromOrdinal(int p0)
        {
            // The id is the Java method name, a dot, then its JNI signature: (I) is one int
            // parameter, followed by the return type; both halves must match the Java method or
            // the lookup fails at run time.
            const string __id = "fromOrdinal.(I)Lcom/android/decode/configuration/BeamMode;";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef lets GetObject release the returned local reference after wrapping
            // it, so no finally block is needed here.
            return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.BeamMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This is the only static field, shared by every member; its Java class name must agree
        /// with the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/android/decode/configuration/BeamMode", typeof(global::Com.Android.Decode.Configuration.BeamMode));

        public static global::Com.Android.Decode.Configuration.BeamMode ReleaseScan
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='BeamMode']/field[@name='RELEASE_SCAN']"
            [Register("RELEASE_SCAN")]
            get {
                const string __id = "RELEASE_SCAN.Lcom/android/decode/configuration/BeamMode;";
                // Reads the static field through JNI on every access; nothing here stores the
                // wrapped constant between reads.
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.BeamMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.BeamMode TargetTimeout
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='BeamMode']/field[@name='TARGET_TIMEOUT']"
            [Register("TARGET_TIMEOUT")]
            get {
                const string __id = "TARGET_TIMEOUT.Lcom/android/decode/configuration/BeamMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.BeamMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.android.decode.configuration']/enum[@name='BeamMode']"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/BeamMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.BeamMode ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/BeamMode;";
            // Makes a Java string local reference from p0, which the finally block deletes whether
            // the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // A Java enum's valueOf matches the constant name exactly, so "TARGET_TIMEOUT"
                // succeeds while the C# spelling "TargetTimeout" makes the Java side throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.BeamMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.android.decode.configuration']/enum[@name='BeamMode']"
        [Register("values", "()[Lcom/android/decode/configuration/BeamMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.BeamMode[] Values()
        {
            // Passes null because values takes no arguments; GetArray copies the Java array into a
            // new managed BeamMode array and releases the array reference.
            return (global::Com.Android.Decode.Configuration.BeamMode[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/android/decode/configuration/BeamMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.BeamMode));
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference under the given ownership; being internal, code outside
        /// this assembly gets instances only through the members above.
        /// </summary>
        internal BeamMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
