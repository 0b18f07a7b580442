/*
 * Maps the Java Ean8 configuration class onto a C# peer with one setting of its own, SendChecksum,
 * which is read and written through the Java field of that name. The shared _members table
 * resolves both that field and the constructor against the Java class. Creating an instance runs
 * Start, SetHandle and Finish in turn, while wrapping an existing Java object goes through the
 * protected constructor. Other settings come from SymbologyBase.
 */
using System;
using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;

using Com.Android.Decode.Configuration;

namespace Com.Android.Decode.Configuration
{
    [Register ("com/android/decode/configuration/Ean8", DoNotGenerateAcw = true)]
    public class Ean8 : SymbologyBase
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Ean8", typeof (Ean8));

        [Register ("sendChecksum")]
        public BooleanProperty SendChecksum {
            get {
                // Reads the field through JNI and wraps the returned local reference. GetObject
                // takes ownership of that reference, and a null field comes back as null.
                return Java.Lang.Object.GetObject<BooleanProperty> (_members.InstanceFields.GetObjectValue ("sendChecksum.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("sendChecksum.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // Releases the local reference made for the write, whether or not SetValue
                    // succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            // Returns the same static table that the accessors in this type use.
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

        protected Ean8 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe Ean8 (IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set by the base means the Java object exists, so nothing more is
            // done.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // The single constructor argument carries p0's handle, or IntPtr.Zero when p0 is
                // null.
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // Allocates the Java object for the runtime type from GetType(), then SetHandle
                // binds it before FinishCreateInstance runs the Java constructor.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), args);
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, args);
            } finally {
                // Holds p0 alive across the JNI calls that use its handle.
                GC.KeepAlive (p0);
            }
        }
    }
}
