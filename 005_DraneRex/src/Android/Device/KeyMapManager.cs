/*
 * Lets managed code query, add and delete key-mapping entries on a Java object, each entry keyed
 * by an int scan code. Outward calls go through the shared _members table, which finds each Java
 * method or field by its name-and-signature id string and invokes it over JNI. Inward calls go the
 * other way: when a managed subclass overrides a virtual member, Java calls the matching n_
 * handler, which finds the managed peer and dispatches to the override. Each KeyEntry wraps one
 * Java entry object, and its fields are read and written on every property access, with no managed
 * copy.
 */
using Android.Runtime;

using Java.Interop;

using System;
using System.Collections.Generic;

namespace Android.Device
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']"
    [global::Android.Runtime.Register("android/device/KeyMapManager", DoNotGenerateAcw=true)]
    public class KeyMapManager : global::Java.Lang.Object
    {

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer-type lookup in _members rather
        /// than stored separately, so it always matches the class the member table resolved.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared member table to the Java.Lang.Object base class, which resolves every
        /// method and field call on this instance through it; the attributes hide it from debuggers
        /// and editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class handle this wrapper is bound to, read from the same member table
        /// as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type the member table was built for, which is KeyMapManager itself
        /// even when the instance is a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One member table per wrapper type, keyed by the JNI class name; it resolves and caches
        /// method and field IDs from the id strings below, so each id string must match the Java
        /// signature exactly or the lookup fails when that call is first made.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/KeyMapManager", typeof (KeyMapManager));

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference or only borrows it.
        /// </summary>
        protected KeyMapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegates for the inward n_ handlers, one per overridable Java method; each is created
        /// on first request by its Get...Handler method and then reused, since the fields are never
        /// cleared.
        /// </summary>
        static Delegate cb_isInterception;
        static Delegate cb_getKeyList;
        static Delegate cb_delKeyEntry_I;
        static Delegate cb_disableInterception_Z;
        static Delegate cb_getKeyAction_I;
        static Delegate cb_getKeyCode_I;
        static Delegate cb_getKeyMeta_I;
        static Delegate cb_getKeytype_I;
        static Delegate cb_hasKeyEntry_I;
        static Delegate cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_;
#pragma warning disable 0169

        /// <summary>
        /// Named as the connector in the Register attribute on IsInterception, so the runtime can
        /// bind Java's isInterception to n_IsInterception when a managed subclass overrides it; the
        /// null check builds the wrapper delegate only once.
        /// </summary>
        static Delegate GetIsInterceptionHandler ()
        {
            if (cb_isInterception == null)
                cb_isInterception = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInterception);
            return cb_isInterception;
        }

        /// <summary>
        /// jnienv and native__this are raw JNI values from the Java caller; DoNotTransfer is used
        /// because the reference still belongs to that caller, and reading IsInterception
        /// dispatches virtually, so the managed override supplies the answer.
        /// </summary>
        static bool n_IsInterception (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsInterception;
        }

        /// <summary>
        /// Same lazy pattern as the other handler getters, here for getKeyList, whose JNI
        /// marshaller returns an object reference.
        /// </summary>
        static Delegate GetGetKeyListHandler ()
        {
            if (cb_getKeyList == null)
                cb_getKeyList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyList);
            return cb_getKeyList;
        }

        static IntPtr n_GetKeyList (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed list from the override is turned into a Java list local reference that
            // becomes the JNI return value, which Java then takes over.
            return global::Android.Runtime.JavaList<global::Android.Device.KeyMapManager.KeyEntry>.ToLocalJniHandle (__this.KeyList);
        }

        /// <summary>
        /// Connector for delKeyEntry; the marshaller type takes one int and returns nothing.
        /// </summary>
        static Delegate GetDelKeyEntry_IHandler ()
        {
            if (cb_delKeyEntry_I == null)
                cb_delKeyEntry_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DelKeyEntry_I);
            return cb_delKeyEntry_I;
        }

        static void n_DelKeyEntry_I (IntPtr jnienv, IntPtr native__this, int scancode)
        {
            // scancode arrives as a plain JNI int, so it is passed to the virtual call with no
            // conversion.
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DelKeyEntry (scancode);
        }

        static Delegate GetDisableInterception_ZHandler ()
        {
            if (cb_disableInterception_Z == null)
                cb_disableInterception_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DisableInterception_Z);
            return cb_disableInterception_Z;
        }

        /// <summary>
        /// The JNI boolean arrives already mapped to a .NET bool and goes straight to the override.
        /// </summary>
        static void n_DisableInterception_Z (IntPtr jnienv, IntPtr native__this, bool interception)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DisableInterception (interception);
        }

        static Delegate GetGetKeyAction_IHandler ()
        {
            if (cb_getKeyAction_I == null)
                cb_getKeyAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetKeyAction_I);
            return cb_getKeyAction_I;
        }

        static IntPtr n_GetKeyAction_I (IntPtr jnienv, IntPtr native__this, int scancode)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString builds a new Java string local reference from the override's .NET result,
            // and that reference is handed back to Java as the return value.
            return JNIEnv.NewString (__this.GetKeyAction (scancode));
        }

        static Delegate GetGetKeyCode_IHandler ()
        {
            if (cb_getKeyCode_I == null)
                cb_getKeyCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetKeyCode_I);
            return cb_getKeyCode_I;
        }

        /// <summary>
        /// Int results cross JNI by value, so the override's result is returned directly with no
        /// handle management.
        /// </summary>
        static int n_GetKeyCode_I (IntPtr jnienv, IntPtr native__this, int scancode)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetKeyCode (scancode);
        }

        static Delegate GetGetKeyMeta_IHandler ()
        {
            if (cb_getKeyMeta_I == null)
                cb_getKeyMeta_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetKeyMeta_I);
            return cb_getKeyMeta_I;
        }

        /// <summary>
        /// Same by-value path as n_GetKeyCode_I, here forwarding to GetKeyMeta.
        /// </summary>
        static int n_GetKeyMeta_I (IntPtr jnienv, IntPtr native__this, int scancode)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetKeyMeta (scancode);
        }

        static Delegate GetGetKeytype_IHandler ()
        {
            if (cb_getKeytype_I == null)
                cb_getKeytype_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetKeytype_I);
            return cb_getKeytype_I;
        }

        /// <summary>
        /// Same by-value path, forwarding to GetKeytype.
        /// </summary>
        static int n_GetKeytype_I (IntPtr jnienv, IntPtr native__this, int scancode)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetKeytype (scancode);
        }

        static Delegate GetHasKeyEntry_IHandler ()
        {
            if (cb_hasKeyEntry_I == null)
                cb_hasKeyEntry_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasKeyEntry_I);
            return cb_hasKeyEntry_I;
        }

        /// <summary>
        /// The override's bool is returned as the JNI boolean result.
        /// </summary>
        static bool n_HasKeyEntry_I (IntPtr jnienv, IntPtr native__this, int scancode)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasKeyEntry (scancode);
        }

        static Delegate GetMapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_Handler ()
        {
            if (cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_ == null)
                cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_MapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_);
            return cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_;
        }

        /// <summary>
        /// Both object arguments are borrowed from the Java caller, hence DoNotTransfer; e and meta
        /// are nullable because Java may pass null, and meta is copied into a .NET string before
        /// the override runs.
        /// </summary>
        static void n_MapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, int keytype, IntPtr native_meta)
        {
            global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            string? meta = JNIEnv.GetString (native_meta, JniHandleOwnership.DoNotTransfer);
            __this.MapKeyEntry (e, keytype, meta);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/field[@name='KEY_TYPE_KEYCODE']"
        [Register ("KEY_TYPE_KEYCODE")]
        public const int KeyTypeKeycode = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/field[@name='KEY_TYPE_STARTAC']"
        [Register ("KEY_TYPE_STARTAC")]
        public const int KeyTypeStartac = (int) 3;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/constructor[@name='KeyMapManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe KeyMapManager (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the handle is already set, which happens when the
            // Java object existed first and the runtime is activating this managed peer for it.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // A one-slot argument buffer on the stack that lasts only for this call; a null
                // context is sent as a null Java reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Passing GetType() instead of typeof(KeyMapManager) lets a managed subclass be
                // created as its own Java type; SetHandle must sit between StartCreateInstance and
                // FinishCreateInstance so the peer owns the new object before construction is
                // completed.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the managed context wrapper reachable until the JNI call has used its
                // handle, so a garbage collection during the call cannot release the reference.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Each read calls Java's isInterception over JNI; nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe bool IsInterception {
            // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='isInterception' and count(parameter)=0]"
            [Register ("isInterception", "()Z", "GetIsInterceptionHandler")]
            get {
                // The id is the Java method name plus its JNI signature, here no arguments and a
                // boolean result; _members uses it to find and cache the method ID.
                const string __id = "isInterception.()Z";
                // Virtual invocation: for a managed subclass the runtime calls the Java method
                // non-virtually, so an override that reads base.IsInterception reaches Java
                // instead of calling itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Each read calls getKeyList and wraps the returned java.util.List in a JavaList that owns
        /// the local reference; element reads go through JNI and yield KeyEntry peers.
        /// </summary>
        public virtual unsafe IList<global::Android.Device.KeyMapManager.KeyEntry> KeyList {
            // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyList' and count(parameter)=0]"
            [Register ("getKeyList", "()Ljava/util/List;", "GetGetKeyListHandler")]
            get {
                const string __id = "getKeyList.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Android.Device.KeyMapManager.KeyEntry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='delKeyEntry' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("delKeyEntry", "(I)V", "GetDelKeyEntry_IHandler")]
        public virtual unsafe void DelKeyEntry (int scancode)
        {
            // Forwards scancode unchanged in a single stack argument slot; what happens for an
            // unknown scan code is decided by the Java method.
            const string __id = "delKeyEntry.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scancode);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='disableInterception' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("disableInterception", "(Z)V", "GetDisableInterception_ZHandler")]
        public virtual unsafe void DisableInterception (bool interception)
        {
            // The flag is passed as the only argument; the meaning of true and false is left to
            // the Java method.
            const string __id = "disableInterception.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (interception);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyAction' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getKeyAction", "(I)Ljava/lang/String;", "GetGetKeyAction_IHandler")]
        public virtual unsafe string GetKeyAction (int scancode)
        {
            const string __id = "getKeyAction.(I)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scancode);
            // The Java string comes back as an object reference, which GetString converts to .NET
            // and then frees; a null Java result gives null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getKeyCode", "(I)I", "GetGetKeyCode_IHandler")]
        public virtual unsafe int GetKeyCode (int scancode)
        {
            // Int arguments and results cross JNI by value, so no reference cleanup is needed here
            // or in GetKeyMeta and GetKeytype.
            const string __id = "getKeyCode.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scancode);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyMeta' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getKeyMeta", "(I)I", "GetGetKeyMeta_IHandler")]
        public virtual unsafe int GetKeyMeta (int scancode)
        {
            // Same shape as GetKeyCode, calling getKeyMeta with the given scan code.
            const string __id = "getKeyMeta.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scancode);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeytype' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getKeytype", "(I)I", "GetGetKeytype_IHandler")]
        public virtual unsafe int GetKeytype (int scancode)
        {
            // Same shape again, calling getKeytype; the Java method name keeps its lowercase t.
            const string __id = "getKeytype.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scancode);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='hasKeyEntry' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("hasKeyEntry", "(I)Z", "GetHasKeyEntry_IHandler")]
        public virtual unsafe bool HasKeyEntry (int scancode)
        {
            // Forwards scancode and returns the Java boolean as a .NET bool.
            const string __id = "hasKeyEntry.(I)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scancode);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='mapKeyEntry' and count(parameter)=3 and parameter[1][@type='android.view.KeyEvent'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("mapKeyEntry", "(Landroid/view/KeyEvent;ILjava/lang/String;)V", "GetMapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_Handler")]
        public virtual unsafe void MapKeyEntry (global::Android.Views.KeyEvent? e, int keytype, string? meta)
        {
            // Each call that passes a string builds a fresh Java string local reference for it.
            const string __id = "mapKeyEntry.(Landroid/view/KeyEvent;ILjava/lang/String;)V";
            // meta is converted before the try so the finally can always delete that local
            // reference, even if the Java call throws.
            IntPtr native_meta = JNIEnv.NewString (meta);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null KeyEvent is sent as a null Java reference rather than failing on the
                // managed side.
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                __args [1] = new JniArgumentValue (keytype);
                __args [2] = new JniArgumentValue (native_meta);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Local references are limited per JNI frame, so the temporary string is released
                // at once; KeepAlive keeps e alive until the call has used its handle.
                JNIEnv.DeleteLocalRef (native_meta);
                global::System.GC.KeepAlive (e);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']"
        [global::Android.Runtime.Register ("android/device/KeyMapManager$KeyEntry", DoNotGenerateAcw=true)]
        public class KeyEntry : global::Java.Lang.Object
        {

            // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='action']"
            [Register ("action")]
            public string Action {
                // Reads the Java field action directly, not through a getter; the field's string
                // reference is converted to .NET and its local reference freed.
                get {
                    const string __id = "action.Ljava/lang/String;";
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                // Creates a temporary Java string, stores it in the field, then deletes the local
                // reference, while the field itself keeps the string alive on the Java side.
                set {
                    const string __id = "action.Ljava/lang/String;";
                    IntPtr native_value = JNIEnv.NewString (value);
                    // The try makes sure the temporary reference is deleted even if SetValue
                    // throws.
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='keycode']"
            [Register ("keycode")]
            public int Keycode {
                // Int fields are read and written through cached JNI field IDs on every access, so
                // two reads can differ if Java changes the entry in between.
                get {
                    const string __id = "keycode.I";
                    return _members.InstanceFields.GetInt32Value (__id, this);
                }
                set {
                    const string __id = "keycode.I";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='keycode_meta']"
            [Register ("keycode_meta")]
            public int KeycodeMeta {
                // Backed by the Java field keycode_meta, read and written the same direct way as
                // Keycode.
                get {
                    const string __id = "keycode_meta.I";
                    return _members.InstanceFields.GetInt32Value (__id, this);
                }
                set {
                    const string __id = "keycode_meta.I";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='scancode']"
            [Register ("scancode")]
            public int Scancode {
                // Backed by the Java int field scancode, the same value the outer class's methods
                // take as their key.
                get {
                    const string __id = "scancode.I";
                    return _members.InstanceFields.GetInt32Value (__id, this);
                }
                set {
                    const string __id = "scancode.I";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='type']"
            [Register ("type")]
            public int Type {
                // Backed by the Java int field type; reads and writes go straight to the Java
                // object.
                get {
                    const string __id = "type.I";
                    return _members.InstanceFields.GetInt32Value (__id, this);
                }
                set {
                    const string __id = "type.I";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            /// <summary>
            /// KeyEntry has its own member table keyed by the inner-class JNI name with the $
            /// separator, so its field IDs are resolved separately from the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/KeyMapManager$KeyEntry", typeof (KeyEntry));

            /// <summary>
            /// JNI handle of the inner Java class, from KeyEntry's own member table.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base class KeyEntry's member table, so field access on an entry never uses
            /// the outer class's table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Reports the inner Java class handle for this binding level.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports KeyEntry as the managed type bound by this member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java entry, such as each element read from
            /// KeyList.
            /// </summary>
            protected KeyEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/constructor[@name='KeyMapManager.KeyEntry' and count(parameter)=1 and parameter[1][@type='android.device.KeyMapManager']]"
            [Register (".ctor", "(Landroid/device/KeyMapManager;)V", "")]
            public unsafe KeyEntry (global::Android.Device.KeyMapManager? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature names the enclosing class: for a plain KeyEntry,
                // GetType().DeclaringType is KeyMapManager, whose JNI name
                // android/device/KeyMapManager gives "(Landroid/device/KeyMapManager;)V".
                string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";

                // As in the outer constructor, an existing handle means the Java object already
                // exists and only the peer is being activated.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The outer KeyMapManager is the only JNI argument because a Java non-static
                    // inner class constructor takes its enclosing instance as a hidden first
                    // parameter; a null __self is sent as a null reference.
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                    // Same three-step creation as the outer constructor, keyed by the computed
                    // signature instead of a constant.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps __self reachable until the Java constructor has used its handle.
                    global::System.GC.KeepAlive (__self);
                }
            }
        }
    }
}
