/*
 * Wraps the Java class com/android/decode/configuration/Gs1DataBar_14, a SymbologyBase subclass
 * that adds one BooleanProperty field, ConvertToGs1128. That field is read and written on the Java
 * object through JNI on every access. Construction either wraps an existing Java reference or
 * creates a new Java object from an IPropertyGetter in two steps. All JNI lookups share the static
 * _members table, whose class name must match the RegisterAttribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/Gs1DataBar_14", DoNotGenerateAcw=true)]
    public class Gs1DataBar_14 : global::Com.Android.Decode.Configuration.SymbologyBase {
        /// <summary>
        /// The managed name drops the underscore, but the JNI key keeps the Java field name
        /// convertToGs1_128. The key, not the property name, is what must match Java.
        /// </summary>
        [global::Android.Runtime.Register ("convertToGs1_128")]
        public global::Com.Android.Device.Configuration.BooleanProperty ConvertToGs1128 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue ("convertToGs1_128.Lcom/android/device/configuration/BooleanProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // A temporary local reference carries the value into SetValue and is always deleted
            // afterwards, including when the write fails.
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
        /// Declared with new so this type's class handle is Gs1DataBar_14's, not SymbologyBase's.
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
        /// Wraps an existing Java object. The transfer argument decides who owns the passed
        /// reference.
        /// </summary>
        protected Gs1DataBar_14 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Gs1DataBar_14", typeof (Gs1DataBar_14));

        /// <summary>
        /// An already set Handle means the Java side created the object first, so construction
        /// stops there. Otherwise the Java object is allocated, bound to this peer and only then
        /// constructed, in that order.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe Gs1DataBar_14 (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
                // Prevents p0 from being collected while Java may still be using its handle.
                GC.KeepAlive (p0);
            }
        }
    }
}
