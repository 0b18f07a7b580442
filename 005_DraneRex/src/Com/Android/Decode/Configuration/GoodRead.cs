/*
 * Wraps the Java class com/android/decode/configuration/GoodRead, a PropertyGroup holding two
 * BooleanProperty fields. Its getters and setters read and write those fields directly on the Java
 * instance through JNI, so nothing is cached on the managed side. The public constructor builds a
 * new Java object from an IPropertyGetter. The protected one wraps an object that already exists
 * in Java. All field access and construction resolve through the static _members table, keyed by
 * field name plus JNI type descriptor or by constructor signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/GoodRead", DoNotGenerateAcw=true)]
    public class GoodRead : global::Com.Android.Device.Configuration.PropertyGroup {
        [global::Android.Runtime.Register ("goodReadVibrateEnable")]
        public global::Com.Android.Device.Configuration.BooleanProperty GoodReadVibrateEnable {
            // Each get fetches the current field value from the Java object, so a replacement made
            // from either side is seen at once. The wrapper takes ownership of the returned local
            // reference.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue ("goodReadVibrateEnable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // The value becomes a temporary local reference for SetValue. That reference is
            // deleted in finally, so it does not leak if the write throws.
            set {
                global::System.IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("goodReadVibrateEnable.Lcom/android/device/configuration/BooleanProperty;", this, new global::Java.Interop.JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// Same read/write pattern as GoodReadVibrateEnable, keyed on the Java field
        /// greenSpotEnable.
        /// </summary>
        [global::Android.Runtime.Register ("greenSpotEnable")]
        public global::Com.Android.Device.Configuration.BooleanProperty GreenSpotEnable {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue ("greenSpotEnable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("greenSpotEnable.Lcom/android/device/configuration/BooleanProperty;", this, new global::Java.Interop.JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// Hides the inherited class_ref so code in this type reaches GoodRead's own Java class.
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

        protected GoodRead (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/GoodRead", typeof (GoodRead));

        /// <summary>
        /// If Handle is already set, this peer is being created for a Java object that already
        /// exists, so no second Java object is made. Otherwise StartCreateInstance allocates the
        /// Java object and SetHandle binds it to this peer. Only then does FinishCreateInstance run
        /// the Java constructor, so any callback during construction finds the managed peer.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe GoodRead (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null getter is passed to Java as a null reference; otherwise its own Java
                // handle is used.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
            } finally {
                // Keeps p0 reachable until the Java constructor has returned, so its handle stays
                // valid for the whole call.
                GC.KeepAlive (p0);
            }
        }
    }
}
