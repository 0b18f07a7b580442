/*
 * Wraps the Java class com/android/decode/configuration/Gs1DataBar_Limited, a SymbologyBase
 * subclass with one extra BooleanProperty field, ConvertToGs1128. Every get and set reaches the
 * Java object through JNI, so managed code never holds a stale copy. Creating an instance from an
 * IPropertyGetter allocates, binds and then constructs the Java object. The protected constructor
 * wraps an existing one. All member lookups go through the static _members table for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/Gs1DataBar_Limited", DoNotGenerateAcw=true)]
    public class Gs1DataBar_Limited : global::Com.Android.Decode.Configuration.SymbologyBase {
        /// <summary>
        /// The property name differs from the Java field convertToGs1_128. Only the JNI key string
        /// must match the Java field.
        /// </summary>
        [global::Android.Runtime.Register ("convertToGs1_128")]
        public global::Com.Android.Device.Configuration.BooleanProperty ConvertToGs1128 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue ("convertToGs1_128.Lcom/android/device/configuration/BooleanProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // The value's temporary local reference is deleted in finally, so a failing write does
            // not leak it.
            set {
                global::System.IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("convertToGs1_128.Lcom/android/device/configuration/BooleanProperty;", this, new global::Java.Interop.JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// Declared with new so the handle is Gs1DataBar_Limited's Java class, not the base's.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps a Java object that already exists. The transfer argument sets reference ownership.
        /// </summary>
        protected Gs1DataBar_Limited (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Gs1DataBar_Limited", typeof (Gs1DataBar_Limited));

        /// <summary>
        /// Construction is skipped if Handle is set, which happens when Java created the object
        /// first. Binding the handle before FinishCreateInstance ensures callbacks from the Java
        /// constructor reach this peer.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe Gs1DataBar_Limited (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
            } finally {
                // Holds p0 alive while Java still uses its handle.
                GC.KeepAlive (p0);
            }
        }
    }
}
