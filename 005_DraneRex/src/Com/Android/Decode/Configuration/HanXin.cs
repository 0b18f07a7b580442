/*
 * Wraps the Java class com/android/decode/configuration/HanXin, a SymbologyLengths subclass that
 * declares no fields or methods of its own. Its members only bind the type to its Java class
 * through the static _members table. Its two constructors either wrap an existing Java object or
 * create a new one from an IPropertyGetter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
    [global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/HanXin", DoNotGenerateAcw=true)]
    public class HanXin : global::Com.Android.Decode.Configuration.SymbologyLengths {

        /// <summary>
        /// Hides the inherited class_ref so code in this type reaches HanXin's Java class rather
        /// than SymbologyLengths'.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the per-class table, so inherited members resolve through HanXin's Java class.
        /// </summary>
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
        /// Wraps an existing Java reference. The transfer argument decides ownership.
        /// </summary>
        protected HanXin (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/HanXin", typeof (HanXin));

        /// <summary>
        /// If Handle is already set, the Java object came first and nothing more is done. Otherwise
        /// the object is allocated, bound by SetHandle and then constructed, so callbacks during
        /// the Java constructor find this peer.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe HanXin (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
                // Keeps p0 alive for the duration of the Java constructor call.
                GC.KeepAlive (p0);
            }
        }
    }
}
