/*
 * Wraps the Java class com/android/decode/configuration/Gs1DataBar_Expanded. It derives from
 * SymbologyLengths rather than SymbologyBase and adds the BooleanProperty field ConvertToGs1128.
 * Reads and writes of that field go straight to the Java instance through JNI, with local
 * references handed to the wrapper or deleted after use. New Java objects are built from an
 * IPropertyGetter through the two-step create sequence. Existing ones are wrapped by the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/Gs1DataBar_Expanded", DoNotGenerateAcw=true)]
    public class Gs1DataBar_Expanded : global::Com.Android.Decode.Configuration.SymbologyLengths {
        /// <summary>
        /// Key "convertToGs1_128.Lcom/android/device/configuration/BooleanProperty;" is the Java
        /// field name plus its type descriptor. The getter wraps the returned reference with
        /// TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register ("convertToGs1_128")]
        public global::Com.Android.Device.Configuration.BooleanProperty ConvertToGs1128 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue ("convertToGs1_128.Lcom/android/device/configuration/BooleanProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // The local reference made for the write is released in finally whether or not
            // SetValue succeeds.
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
        /// Hides the base class_ref with this type's own Java class handle.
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
        /// Takes an existing Java reference. Ownership follows the transfer argument.
        /// </summary>
        protected Gs1DataBar_Expanded (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Gs1DataBar_Expanded", typeof (Gs1DataBar_Expanded));

        /// <summary>
        /// Returns at once when a handle already exists, that is, when Java created the object and
        /// is activating its peer. Otherwise SetHandle runs between allocation and the Java
        /// constructor so the peer is registered before any constructor callback.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe Gs1DataBar_Expanded (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
                // Keeps p0 alive until FinishCreateInstance has returned.
                GC.KeepAlive (p0);
            }
        }
    }
}
