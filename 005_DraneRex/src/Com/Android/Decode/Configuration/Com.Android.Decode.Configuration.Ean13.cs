/*
 * Wraps a Java Ean13 configuration object so C# code can reach its two Boolean settings,
 * SendChecksum and SendSystemDigit, each stored in a Java field. Each getter asks the shared
 * _members table to read its field and wraps the result. Each setter turns the managed value into
 * a temporary JNI reference, writes it and frees it. The public constructor creates the Java
 * object from a property getter; the protected one binds a Java object that already exists.
 * Inherited settings come from SymbologyBase.
 */
using System;
using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;

using Com.Android.Decode.Configuration;

namespace Com.Android.Decode.Configuration
{
    [Register ("com/android/decode/configuration/Ean13", DoNotGenerateAcw = true)]
    public class Ean13 : SymbologyBase
    {
        /// <summary>
        /// One table per type, shared by every instance. It caches the field and method lookups for
        /// the Java class named in the string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Ean13", typeof (Ean13));

        [Register ("sendChecksum")]
        public BooleanProperty SendChecksum {
            get {
                // Each call reads the Java field anew, so a change made on the Java side shows up
                // on the next read. Ownership of the local reference passes to GetObject.
                return Java.Lang.Object.GetObject<BooleanProperty> (_members.InstanceFields.GetObjectValue ("sendChecksum.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The reference is wrapped with type Invalid, so this wrapper will not delete
                    // it; the finally block below does that.
                    _members.InstanceFields.SetValue ("sendChecksum.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("sendSystemDigit")]
        public BooleanProperty SendSystemDigit {
            get {
                // Uses the same key format as SendChecksum. A name or signature that does not
                // match the Java field fails only at run time, when the lookup is made.
                return Java.Lang.Object.GetObject<BooleanProperty> (_members.InstanceFields.GetObjectValue ("sendSystemDigit.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("sendSystemDigit.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class
        /// reference itself.
        /// </summary>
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
            // ThresholdClass and ThresholdType both come from _members, so they always describe
            // this exact Java class and managed type.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Binds a Java object that already exists instead of creating one; transfer decides
        /// whether this peer takes over the given reference.
        /// </summary>
        protected Ean13 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe Ean13 (IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the base constructor has already attached a Java object to this
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A non-null p0 must derive from Java.Lang.Object, because its handle is taken
                // through that cast. A null p0 reaches Java as null.
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), args);
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, args);
            } finally {
                // Without this, p0 could be collected while only its raw handle in args still
                // refers to it.
                GC.KeepAlive (p0);
            }
        }
    }
}
