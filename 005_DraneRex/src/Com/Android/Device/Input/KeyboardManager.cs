/*
 * Exposes a Java keyboard remapping class to .NET through JNI, with one managed member per Java
 * method, property getter or static field. Each outgoing call looks up the Java method by an
 * "name.signature" key in the shared _members table, packs its arguments into a stack-allocated
 * JniArgumentValue array (a null object becomes a zero handle), and turns the returned local
 * reference into a managed wrapper, dictionary or string. Each static n_ method does the reverse:
 * when Java calls the method, it finds the managed peer and calls the virtual member, so a managed
 * override runs. The cb_ fields cache the delegates for those n_ methods, handed out by the
 * Get...Handler methods named in each Register attribute. _members is static readonly, so it is
 * set before any member can use it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Content;
using System.Text;
using System.Collections.Generic;
using Android.Util;
using Java.Interop;

namespace Com.Android.Device.Input
{
    /// <summary>
    /// Binds to the existing Java class com/android/device/input/KeyboardManager; DoNotGenerateAcw
    /// stops a Java callable wrapper from being produced for this class itself, since the Java
    /// class is already present.
    /// </summary>
    [global::Android.Runtime.Register("com/android/device/input/KeyboardManager", DoNotGenerateAcw = true)]
    public class KeyboardManager : global::Java.Lang.Object
    {

        /// <summary>
        /// JNI class reference for the bound Java class, read from _members; it hides the base
        /// class member of the same name, so code in this class gets this class's reference rather
        /// than java.lang.Object's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected KeyboardManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and binds this managed
        /// instance to it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe KeyboardManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so Handle is normally still zero here; if a
            // handle was already assigned while the base constructor ran, a Java object exists and
            // creating another would orphan it.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Passing this.GetType() lets a managed subclass get an instance of its own Java type
            // instead of the base Java class.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // TransferLocalRef hands the local reference from the allocation to this wrapper,
            // which keeps its own reference and releases the local one.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor on the object allocated above; the two Create calls
            // must stay in this order around SetHandle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Delegate for n_GetKeyEventBarcode, null until its handler method is first asked for and
        /// reused afterwards.
        /// </summary>
        private static Delegate cb_getKeyEventBarcode;
        private static Delegate GetGetKeyEventBarcodeHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
            // thrown inside it is passed back to Java rather than unwinding through native frames.
            if (cb_getKeyEventBarcode == null)
                cb_getKeyEventBarcode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetKeyEventBarcode);
            return cb_getKeyEventBarcode;
        }

        /// <summary>
        /// Entry point used when Java calls getKeyEventBarcode on this object; DoNotTransfer is
        /// used because the reference belongs to the calling JNI frame, and reading the virtual
        /// property lets a managed override supply the value.
        /// </summary>
        private static int n_GetKeyEventBarcode(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeyEventBarcode;
        }

        /// <summary>
        /// Read-only int from the Java getter; the value is returned exactly as Java gives it, with
        /// no check or conversion.
        /// </summary>
        public virtual unsafe int KeyEventBarcode
        {
            [Register("getKeyEventBarcode", "()I", "GetGetKeyEventBarcodeHandler")]
            get
            {
                // The key must match the Java method name and JNI signature exactly; "()I" means
                // no arguments and an int result, and a mismatch makes the method lookup fail at
                // call time.
                const string __id = "getKeyEventBarcode.()I";
                try
                {
                    // A null argument pointer is passed because the signature takes no arguments;
                    // the call dispatches virtually on the Java side, so a Java subclass override
                    // also runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetMappedIntents, created on first request.
        /// </summary>
        private static Delegate cb_getMappedIntents;
        private static Delegate GetGetMappedIntentsHandler()
        {
            if (cb_getMappedIntents == null)
                cb_getMappedIntents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMappedIntents);
            return cb_getMappedIntents;
        }

        /// <summary>
        /// Converts the managed dictionary returned by the property into a local reference to a
        /// Java Map, which becomes the return value seen by the Java caller.
        /// </summary>
        private static IntPtr n_GetMappedIntents(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaDictionary<global::Com.Android.Device.Input.VScanEntry, global::Android.Content.Intent>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MappedIntents);
        }

        /// <summary>
        /// Map from VScanEntry keys to Intent values, read from Java each time the getter runs.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Android.Device.Input.VScanEntry, global::Android.Content.Intent> MappedIntents
        {
            [Register("getMappedIntents", "()Ljava/util/Map;", "GetGetMappedIntentsHandler")]
            get
            {
                // The signature only says java.util.Map; the key and value types come from the C#
                // declaration and are applied when the result is wrapped below.
                const string __id = "getMappedIntents.()Ljava/util/Map;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned Map reference is wrapped as an IDictionary of VScanEntry to
                    // Intent, with TransferLocalRef so the wrapper takes over the local reference
                    // from the call.
                    return global::Android.Runtime.JavaDictionary<global::Com.Android.Device.Input.VScanEntry, global::Android.Content.Intent>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetMappedKeyCodes, created on first request.
        /// </summary>
        private static Delegate cb_getMappedKeyCodes;
        private static Delegate GetGetMappedKeyCodesHandler()
        {
            if (cb_getMappedKeyCodes == null)
                cb_getMappedKeyCodes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMappedKeyCodes);
            return cb_getMappedKeyCodes;
        }

        /// <summary>
        /// Returns the managed property's dictionary to Java as a Map local reference, in the same
        /// way as n_GetMappedIntents but with KeyCodeEntry values.
        /// </summary>
        private static IntPtr n_GetMappedKeyCodes(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaDictionary<global::Com.Android.Device.Input.VScanEntry, global::Com.Android.Device.Input.KeyCodeEntry>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MappedKeyCodes);
        }

        /// <summary>
        /// Map from VScanEntry keys to KeyCodeEntry values, fetched from Java on every read.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Android.Device.Input.VScanEntry, global::Com.Android.Device.Input.KeyCodeEntry> MappedKeyCodes
        {
            [Register("getMappedKeyCodes", "()Ljava/util/Map;", "GetGetMappedKeyCodesHandler")]
            get
            {
                const string __id = "getMappedKeyCodes.()Ljava/util/Map;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Wraps the Map result with VScanEntry keys and KeyCodeEntry values; the
                    // wrapper owns the local reference from the call.
                    return global::Android.Runtime.JavaDictionary<global::Com.Android.Device.Input.VScanEntry, global::Com.Android.Device.Input.KeyCodeEntry>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_clearAllMappings;
        private static Delegate GetClearAllMappingsHandler()
        {
            if (cb_clearAllMappings == null)
                cb_clearAllMappings = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_ClearAllMappings);
            return cb_clearAllMappings;
        }

        /// <summary>
        /// Java-side entry for clearAllMappings that calls the virtual managed method and returns
        /// its int unchanged.
        /// </summary>
        private static int n_ClearAllMappings(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearAllMappings();
        }

        /// <summary>
        /// Calls the Java clearAllMappings with no arguments and returns its int result; the
        /// meaning of that int is not interpreted here.
        /// </summary>
        [Register("clearAllMappings", "()I", "GetClearAllMappingsHandler")]
        public virtual unsafe int ClearAllMappings()
        {
            const string __id = "clearAllMappings.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for n_ClearMapping_Lcom_android_device_input_VScanEntry_.
        /// </summary>
        private static Delegate cb_clearMapping_Lcom_android_device_input_VScanEntry_;
        private static Delegate GetClearMapping_Lcom_android_device_input_VScanEntry_Handler()
        {
            if (cb_clearMapping_Lcom_android_device_input_VScanEntry_ == null)
                cb_clearMapping_Lcom_android_device_input_VScanEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_ClearMapping_Lcom_android_device_input_VScanEntry_);
            return cb_clearMapping_Lcom_android_device_input_VScanEntry_;
        }

        /// <summary>
        /// Resolves both the target object and the VScanEntry argument from JNI references without
        /// taking ownership; a zero argument reference resolves to null.
        /// </summary>
        private static int n_ClearMapping_Lcom_android_device_input_VScanEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ClearMapping(p0);
        }

        /// <summary>
        /// Calls Java clearMapping for one VScanEntry and returns the Java int result as is.
        /// </summary>
        [Register("clearMapping", "(Lcom/android/device/input/VScanEntry;)I", "GetClearMapping_Lcom_android_device_input_VScanEntry_Handler")]
        public virtual unsafe int ClearMapping(global::Com.Android.Device.Input.VScanEntry p0)
        {
            const string __id = "clearMapping.(Lcom/android/device/input/VScanEntry;)I";
            try
            {
                // One slot, matching the single object parameter in the signature
                // "(Lcom/android/device/input/VScanEntry;)I".
                var __args = stackalloc JniArgumentValue[1];
                // A null p0 is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps p0 reachable until the Java call has returned, so its handle in __args
                // stays valid while Java uses it.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_DisableInterception_Z.
        /// </summary>
        private static Delegate cb_disableInterception_Z;
        private static Delegate GetDisableInterception_ZHandler()
        {
            if (cb_disableInterception_Z == null)
                cb_disableInterception_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_DisableInterception_Z);
            return cb_disableInterception_Z;
        }

        /// <summary>
        /// Java-side entry with no return value; the jboolean argument arrives as a C# bool and
        /// goes straight to the virtual method.
        /// </summary>
        private static void n_DisableInterception_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableInterception(p0);
        }

        /// <summary>
        /// Passes one bool to Java disableInterception; there is no object argument, so no
        /// KeepAlive is needed.
        /// </summary>
        [Register("disableInterception", "(Z)V", "GetDisableInterception_ZHandler")]
        public virtual unsafe void DisableInterception(bool p0)
        {
            const string __id = "disableInterception.(Z)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for n_DisableKey_Lcom_android_device_input_VScanEntry_Z.
        /// </summary>
        private static Delegate cb_disableKey_Lcom_android_device_input_VScanEntry_Z;
        private static Delegate GetDisableKey_Lcom_android_device_input_VScanEntry_ZHandler()
        {
            if (cb_disableKey_Lcom_android_device_input_VScanEntry_Z == null)
                cb_disableKey_Lcom_android_device_input_VScanEntry_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, int>)n_DisableKey_Lcom_android_device_input_VScanEntry_Z);
            return cb_disableKey_Lcom_android_device_input_VScanEntry_Z;
        }

        /// <summary>
        /// Resolves the target and the VScanEntry from their references and passes the bool through
        /// unchanged.
        /// </summary>
        private static int n_DisableKey_Lcom_android_device_input_VScanEntry_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DisableKey(p0, p1);
        }

        /// <summary>
        /// Calls Java disableKey with a VScanEntry and a bool and returns the Java int result.
        /// </summary>
        [Register("disableKey", "(Lcom/android/device/input/VScanEntry;Z)I", "GetDisableKey_Lcom_android_device_input_VScanEntry_ZHandler")]
        public virtual unsafe int DisableKey(global::Com.Android.Device.Input.VScanEntry p0, bool p1)
        {
            const string __id = "disableKey.(Lcom/android/device/input/VScanEntry;Z)I";
            try
            {
                // Two slots in signature order: slot 0 holds the VScanEntry handle for
                // "Lcom/android/device/input/VScanEntry;", slot 1 the bool for "Z"; swapping them
                // would send wrong values to Java.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Only p0 is kept alive, since p1 is a value type copied into the argument array.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_GetIntent_Lcom_android_device_input_VScanEntry_I.
        /// </summary>
        private static Delegate cb_getIntent_Lcom_android_device_input_VScanEntry_I;
        private static Delegate GetGetIntent_Lcom_android_device_input_VScanEntry_IHandler()
        {
            if (cb_getIntent_Lcom_android_device_input_VScanEntry_I == null)
                cb_getIntent_Lcom_android_device_input_VScanEntry_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_GetIntent_Lcom_android_device_input_VScanEntry_I);
            return cb_getIntent_Lcom_android_device_input_VScanEntry_I;
        }

        private static IntPtr n_GetIntent_Lcom_android_device_input_VScanEntry_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Converts the managed Intent result to a new local reference for the Java caller; a
            // null Intent gives a zero reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetIntent(p0, p1));
        }

        /// <summary>
        /// Asks Java for the Intent tied to a VScanEntry and an int; the int is passed through
        /// unchanged, without any range check.
        /// </summary>
        [Register("getIntent", "(Lcom/android/device/input/VScanEntry;I)Landroid/content/Intent;", "GetGetIntent_Lcom_android_device_input_VScanEntry_IHandler")]
        public virtual unsafe global::Android.Content.Intent GetIntent(global::Com.Android.Device.Input.VScanEntry p0, int p1)
        {
            const string __id = "getIntent.(Lcom/android/device/input/VScanEntry;I)Landroid/content/Intent;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Intent, reusing an existing managed peer for that Java object
                // if one is registered; TransferLocalRef gives the call's local reference to that
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the VScanEntry alive until Java has returned.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_GetKeyCode_Lcom_android_device_input_VScanEntry_.
        /// </summary>
        private static Delegate cb_getKeyCode_Lcom_android_device_input_VScanEntry_;
        private static Delegate GetGetKeyCode_Lcom_android_device_input_VScanEntry_Handler()
        {
            if (cb_getKeyCode_Lcom_android_device_input_VScanEntry_ == null)
                cb_getKeyCode_Lcom_android_device_input_VScanEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetKeyCode_Lcom_android_device_input_VScanEntry_);
            return cb_getKeyCode_Lcom_android_device_input_VScanEntry_;
        }

        private static IntPtr n_GetKeyCode_Lcom_android_device_input_VScanEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the managed KeyCodeEntry to Java as a local reference, or zero when it is
            // null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetKeyCode(p0));
        }

        /// <summary>
        /// Looks up the KeyCodeEntry that Java holds for one VScanEntry.
        /// </summary>
        [Register("getKeyCode", "(Lcom/android/device/input/VScanEntry;)Lcom/android/device/input/KeyCodeEntry;", "GetGetKeyCode_Lcom_android_device_input_VScanEntry_Handler")]
        public virtual unsafe global::Com.Android.Device.Input.KeyCodeEntry GetKeyCode(global::Com.Android.Device.Input.VScanEntry p0)
        {
            const string __id = "getKeyCode.(Lcom/android/device/input/VScanEntry;)Lcom/android/device/input/KeyCodeEntry;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The result is wrapped as a KeyCodeEntry and takes over the local reference from
                // the call.
                return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.KeyCodeEntry>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_IsKeyDisabled_Lcom_android_device_input_VScanEntry_.
        /// </summary>
        private static Delegate cb_isKeyDisabled_Lcom_android_device_input_VScanEntry_;
        private static Delegate GetIsKeyDisabled_Lcom_android_device_input_VScanEntry_Handler()
        {
            if (cb_isKeyDisabled_Lcom_android_device_input_VScanEntry_ == null)
                cb_isKeyDisabled_Lcom_android_device_input_VScanEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsKeyDisabled_Lcom_android_device_input_VScanEntry_);
            return cb_isKeyDisabled_Lcom_android_device_input_VScanEntry_;
        }

        private static bool n_IsKeyDisabled_Lcom_android_device_input_VScanEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The bool from the managed method goes back to Java as a jboolean.
            return __this.IsKeyDisabled(p0);
        }

        /// <summary>
        /// Asks Java whether the given VScanEntry is disabled; a null entry is still passed, as a
        /// zero handle.
        /// </summary>
        [Register("isKeyDisabled", "(Lcom/android/device/input/VScanEntry;)Z", "GetIsKeyDisabled_Lcom_android_device_input_VScanEntry_Handler")]
        public virtual unsafe bool IsKeyDisabled(global::Com.Android.Device.Input.VScanEntry p0)
        {
            const string __id = "isKeyDisabled.(Lcom/android/device/input/VScanEntry;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Uses the Boolean invoke variant to match the "Z" return type in the signature.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_IsMapped_II.
        /// </summary>
        private static Delegate cb_isMapped_II;
        private static Delegate GetIsMapped_IIHandler()
        {
            if (cb_isMapped_II == null)
                cb_isMapped_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool>)n_IsMapped_II);
            return cb_isMapped_II;
        }

        /// <summary>
        /// Both ints from Java are passed to the virtual managed IsMapped unchanged and in the same
        /// order.
        /// </summary>
        private static bool n_IsMapped_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            return global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsMapped(p0, p1);
        }

        /// <summary>
        /// Asks Java whether the pair of ints is mapped; both values go through as given.
        /// </summary>
        [Register("isMapped", "(II)Z", "GetIsMapped_IIHandler")]
        public virtual unsafe bool IsMapped(int p0, int p1)
        {
            const string __id = "isMapped.(II)Z";
            try
            {
                // Two int slots, matching "(II)Z"; for example IsMapped(3, 7) puts 3 in slot 0 and
                // 7 in slot 1, the first and second Java parameters.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for
        /// n_MapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I.
        /// </summary>
        private static Delegate cb_mapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I;
        private static Delegate GetMapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_IHandler()
        {
            if (cb_mapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I == null)
                cb_mapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int>)n_MapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I);
            return cb_mapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I;
        }

        private static int n_MapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Intent is resolved like the VScanEntry, from a reference owned by the caller, so
            // null stays null.
            global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.MapIntent(p0, p1, p2);
        }

        /// <summary>
        /// Sends a VScanEntry, an Intent and an int to Java mapIntent and returns its int result.
        /// </summary>
        [Register("mapIntent", "(Lcom/android/device/input/VScanEntry;Landroid/content/Intent;I)I", "GetMapIntent_Lcom_android_device_input_VScanEntry_Landroid_content_Intent_IHandler")]
        public virtual unsafe int MapIntent(global::Com.Android.Device.Input.VScanEntry p0, global::Android.Content.Intent p1, int p2)
        {
            const string __id = "mapIntent.(Lcom/android/device/input/VScanEntry;Landroid/content/Intent;I)I";
            try
            {
                // Three slots in the order of
                // "(Lcom/android/device/input/VScanEntry;Landroid/content/Intent;I)I": entry
                // handle, Intent handle, then the int.
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Both object arguments are kept alive, since both of their handles sit in __args
                // during the call.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for
        /// n_MapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_.
        /// </summary>
        private static Delegate cb_mapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_;
        private static Delegate GetMapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_Handler()
        {
            if (cb_mapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_ == null)
                cb_mapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_MapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_);
            return cb_mapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_;
        }

        /// <summary>
        /// Resolves the target, the VScanEntry and the KeyCodeEntry from references it does not
        /// own, then calls the virtual managed MapKeyCode.
        /// </summary>
        private static int n_MapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Android.Device.Input.KeyboardManager __this = global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.VScanEntry p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.VScanEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Android.Device.Input.KeyCodeEntry p1 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Input.KeyCodeEntry>(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.MapKeyCode(p0, p1);
        }

        /// <summary>
        /// Sends a VScanEntry and a KeyCodeEntry to Java mapKeyCode and returns the Java int
        /// result.
        /// </summary>
        [Register("mapKeyCode", "(Lcom/android/device/input/VScanEntry;Lcom/android/device/input/KeyCodeEntry;)I", "GetMapKeyCode_Lcom_android_device_input_VScanEntry_Lcom_android_device_input_KeyCodeEntry_Handler")]
        public virtual unsafe int MapKeyCode(global::Com.Android.Device.Input.VScanEntry p0, global::Com.Android.Device.Input.KeyCodeEntry p1)
        {
            const string __id = "mapKeyCode.(Lcom/android/device/input/VScanEntry;Lcom/android/device/input/KeyCodeEntry;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Each object argument is null-checked separately, so either one may be sent as a
                // zero handle.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Both object arguments stay reachable until the call finishes.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for n_MetaStateToString_I.
        /// </summary>
        private static Delegate cb_metaStateToString_I;
        private static Delegate GetMetaStateToString_IHandler()
        {
            if (cb_metaStateToString_I == null)
                cb_metaStateToString_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_MetaStateToString_I);
            return cb_metaStateToString_I;
        }

        private static IntPtr n_MetaStateToString_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Turns the managed string result into a new Java string reference for the caller.
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<KeyboardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MetaStateToString(p0));
        }

        /// <summary>
        /// Passes one int to Java metaStateToString and returns the text it produces.
        /// </summary>
        [Register("metaStateToString", "(I)Ljava/lang/String;", "GetMetaStateToString_IHandler")]
        public virtual unsafe string MetaStateToString(int p0)
        {
            const string __id = "metaStateToString.(I)Ljava/lang/String;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetString copies the Java string into a .NET string and releases the local
                // reference, because of TransferLocalRef.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static Java field, read again on every access with no caching here, so a new value set
        /// on the Java side is seen on the next read.
        /// </summary>
        [Register("ExtraVScanCodes")]
        public static global::Android.Util.SparseArray ExtraVScanCodes
        {
            get
            {
                // The field key is "name.type signature"; the returned reference is wrapped as an
                // untyped SparseArray that takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray>(_members.StaticFields.GetObjectValue("ExtraVScanCodes.Landroid/util/SparseArray;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member table, so lookups done through the
        /// base class use com/android/device/input/KeyboardManager.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the JNI class of this binding, the same value as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type _members was built for, KeyboardManager, even when the instance
        /// is a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Member table for the bound Java class, built once per process; it holds the class
        /// reference and looks up the method and field IDs named by the __id strings, so every
        /// member above depends on it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/android/device/input/KeyboardManager", typeof(KeyboardManager));
    }
}
