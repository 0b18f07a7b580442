/*
 * Exposes a Java DotCode configuration object to C# as a managed peer whose one setting of its
 * own, CharacterSetMode, is held in a Java field. The static _members table serves every member.
 * The property accessors read and write that field through it by name and signature. The
 * type-information overrides return its class handle and managed type, and the public constructor
 * uses it to create the Java object. All other members come from SymbologyLengths.
 */
using System;
using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;

using Com.Android.Decode.Configuration;

namespace Com.Android.Decode.Configuration
{
    [Register ("com/android/decode/configuration/DotCode", DoNotGenerateAcw = true)]
    public class DotCode : SymbologyLengths
    {
        /// <summary>
        /// Built once for the type. Every field and constructor lookup below resolves against the
        /// Java class named here, so this string must match that class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/DotCode", typeof (DotCode));

        [Register ("characterSetMode")]
        public EnumProperty CharacterSetMode {
            get {
                // The key is the Java field name, a dot, then its JNI type signature.
                // TransferLocalRef hands the returned local reference to GetObject, which owns and
                // releases it. A null field yields null.
                return Java.Lang.Object.GetObject<EnumProperty> (_members.InstanceFields.GetObjectValue ("characterSetMode.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle yields IntPtr.Zero for a null value, so assigning null stores
                // Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("characterSetMode.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // This runs in finally so the temporary local reference is freed even when
                    // SetValue throws. Marking it Invalid above keeps the JniObjectReference from
                    // claiming ownership.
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
        /// Used when the runtime wraps a Java object that already exists; the handle and its
        /// ownership mode pass straight to the base.
        /// </summary>
        protected DotCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe DotCode (IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this instance is already bound to a Java object, so a second
            // one is not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // The order Start, SetHandle, Finish matters. The Java object is allocated and
                // bound to this peer before its constructor body runs.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), args);
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, args);
            } finally {
                // Keeps p0 reachable until the JNI calls have finished with the raw handle copied
                // into args.
                GC.KeepAlive (p0);
            }
        }
    }
}
