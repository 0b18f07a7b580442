/*
 * Wraps a Java class that turns single LED indicators on or off. Managed code constructs it with
 * no arguments and calls EnableLedIndicator with a Led constant and a flag, which is forwarded
 * over JNI through the shared _members table. When a managed subclass overrides
 * EnableLedIndicator, Java calls back into n_EnableLedIndicator_Landroid_device_Led_Z, which wraps
 * the raw Led reference and dispatches to the override.
 */
using Android.Runtime;

using Java.Interop;

using System;

namespace Android.Device
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='LedManager']"
    [global::Android.Runtime.Register ("android/device/LedManager", DoNotGenerateAcw=true)]
    public class LedManager : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the Java class, taken from the member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the member table the base class uses to resolve calls on this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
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
        /// Caches the constructor and method IDs for this class, looked up by the JNI class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/LedManager", typeof (LedManager));

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists.
        /// </summary>
        protected LedManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the inward handler delegate, created on first request and then reused.
        /// </summary>
        static Delegate cb_enableLedIndicator_Landroid_device_Led_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on EnableLedIndicator, letting the
        /// runtime bind the Java method to the managed override.
        /// </summary>
        static Delegate GetEnableLedIndicator_Landroid_device_Led_ZHandler ()
        {
            if (cb_enableLedIndicator_Landroid_device_Led_Z == null)
                cb_enableLedIndicator_Landroid_device_Led_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_EnableLedIndicator_Landroid_device_Led_Z);
            return cb_enableLedIndicator_Landroid_device_Led_Z;
        }

        /// <summary>
        /// Both references are borrowed from the Java caller, hence DoNotTransfer; id may be null
        /// if Java passes null.
        /// </summary>
        static void n_EnableLedIndicator_Landroid_device_Led_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_id, bool enable)
        {
            global::Android.Device.LedManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.LedManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Device.Led? id = global::Java.Lang.Object.GetObject<global::Android.Device.Led> (native_id, JniHandleOwnership.DoNotTransfer);
            __this.EnableLedIndicator (id, enable);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='LedManager']/constructor[@name='LedManager' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe LedManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the runtime is activating a peer for a Java object that
            // already exists, so no second object is made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The constructor takes no arguments, so null replaces the argument buffer; SetHandle
            // must run before FinishCreateInstance completes construction.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='LedManager']/method[@name='enableLedIndicator' and count(parameter)=2 and parameter[1][@type='android.device.Led'] and parameter[2][@type='boolean']]"
        [Register ("enableLedIndicator", "(Landroid/device/Led;Z)V", "GetEnableLedIndicator_Landroid_device_Led_ZHandler")]
        public virtual unsafe void EnableLedIndicator (global::Android.Device.Led id, bool enable)
        {
            const string __id = "enableLedIndicator.(Landroid/device/Led;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null Led is sent as a null Java reference even though the parameter is not
                // marked nullable; what Java then does is up to the Java method.
                __args [0] = new JniArgumentValue ((id == null) ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
                __args [1] = new JniArgumentValue (enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Led wrapper alive until the JNI call has used its handle.
                global::System.GC.KeepAlive (id);
            }
        }

    }
}
