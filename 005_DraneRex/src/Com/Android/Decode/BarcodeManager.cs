/*
 * Exposes a Java barcode-decoding object to managed code through JNI. Each public member forwards
 * to the Java method or field of the same Java name, found by a "name.signature" key in one shared
 * JniPeerMembers table. Outbound calls pack arguments into a stack buffer, turning arrays and
 * strings into Java objects and copying array contents back afterwards. Inbound calls, made when
 * Java invokes a method that a managed subclass overrides, reach a static n_ callback that
 * recovers the managed instance and calls the virtual member. Each inbound route uses a delegate
 * that a Get...Handler method creates once and caches in a static cb_ field.
 */
using System;
using System.Text.Json;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Android.Device.Configuration;
using Java.Interop;
using Java.Lang;

namespace Com.Android.Decode
{
    /// <summary>
    /// The path in Register binds this type to that Java class. DoNotGenerateAcw means no Java
    /// wrapper class is emitted for this type itself, so the existing Java class is used directly.
    /// Managed subclasses still get their own wrappers.
    /// </summary>
    [global::Android.Runtime.Register("com/android/decode/BarcodeManager", DoNotGenerateAcw = true)]
    public class BarcodeManager : Java.Lang.Object, IPropertyEditor, IPropertyGetter
    {
        /// <summary>
        /// Intent action strings. The two START/STOP pairs differ only in their package prefix; the
        /// _DEFAULT pair uses the com.android.decode prefix, which matches this class's own Java
        /// package. Because these are const, their values are copied into calling assemblies at
        /// build time, so changing one requires rebuilding every caller.
        /// </summary>
        [global::Android.Runtime.Register("ACTION_START_DECODE")]
        public const string ActionStartDecode = "com.datalogic.decode.action.START_DECODE";

        /// <summary>
        /// Stop counterpart of the action above; it shares that action's package prefix, so a
        /// sender and a receiver must both pick from the same pair.
        /// </summary>
        [global::Android.Runtime.Register("ACTION_STOP_DECODE")]
        public const string ActionStopDecode = "com.datalogic.decode.action.STOP_DECODE";

        /// <summary>
        /// Default-prefix start action; it pairs with the default stop action below.
        /// </summary>
        [global::Android.Runtime.Register("ACTION_START_DECODE_DEFAULT")]
        public const string ActionStartDecodeDefault = "com.android.decode.action.START_DECODE";

        [global::Android.Runtime.Register("ACTION_STOP_DECODE_DEFAULT")]
        public const string ActionStopDecodeDefault = "com.android.decode.action.STOP_DECODE";

        /// <summary>
        /// Shared lookup table for the Java class. Every method ID, field ID and the class
        /// reference below are resolved through it by string key and then cached. Each key string
        /// must match the Java declaration exactly, name and JNI signature alike, or the lookup
        /// fails only when that member is first used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/android/decode/BarcodeManager", typeof(BarcodeManager));

        /// <summary>
        /// Cached inbound-call delegates, one per overridable Java method. Each starts null, is
        /// filled on first request by its matching Get...Handler method and is then reused. The two
        /// startDecode overloads have separate fields because their JNI signatures, "()I" and
        /// "(I)I", differ.
        /// </summary>
        private static Delegate cb_GetGdVersion;
        private static Delegate cb_isInitialized;
        private static Delegate cb_isScannerOpen;
        private static Delegate cb_isWedgeEnabled;
        private static Delegate cb_GdUpgrade;
        private static Delegate cb_addFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_;
        private static Delegate cb_addFrameSaveListener_Lcom_android_decode_FrameSaveListener_;
        private static Delegate cb_addReadListener_Lcom_android_decode_ReadListener_;
        private static Delegate cb_addStartListener_Lcom_android_decode_StartListener_;
        private static Delegate cb_addStopListener_Lcom_android_decode_StopListener_;
        private static Delegate cb_addTimeoutListener_Lcom_android_decode_TimeoutListener_;
        /// <summary>
        /// Property-related callbacks follow. Their suffixes encode the JNI parameter types, such
        /// as arrayIarrayI for two int arrays or arrayIarrayZ for an int array and a boolean array,
        /// and must stay aligned with the handler that fills them.
        /// </summary>
        private static Delegate cb_commitProperties;
        private static Delegate cb_disableScannerPower;
        private static Delegate cb_enableAllSymbologies_Z;
        private static Delegate cb_enableScannerPower;
        private static Delegate cb_enableSymbology_Lcom_android_decode_Symbology_Z;
        private static Delegate cb_enableWedge_Z;
        private static Delegate cb_getDefaultPropertyInts_arrayIarrayI;
        private static Delegate cb_getDefaultPropertyStrings_arrayIarrayLjava_lang_String_;
        private static Delegate cb_getPropertyAvailability_arrayIarrayZ;
        private static Delegate cb_getPropertyInt_I;
        private static Delegate cb_getPropertyInts_arrayIarrayI;
        private static Delegate cb_getPropertyRanges_arrayIarrayarrayI;
        private static Delegate cb_getPropertyStrings_arrayIarrayLjava_lang_String_;
        /// <summary>
        /// The auto-scanning callback returns an object reference rather than a primitive, which is
        /// why its handler uses a marshal delegate ending in L instead of Z.
        /// </summary>
        private static Delegate cb_isInAutoScanning;
        private static Delegate cb_isSymbologyEnabled_Lcom_android_decode_Symbology_;
        private static Delegate cb_isSymbologySupported_Lcom_android_decode_Symbology_;
        private static Delegate cb_loadCodeScanLibrary;
        private static Delegate cb_release;
        private static Delegate cb_removeFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_;
        private static Delegate cb_removeFrameSaveListener_Lcom_android_decode_FrameSaveListener_;
        private static Delegate cb_removeReadListener_Lcom_android_decode_ReadListener_;
        private static Delegate cb_removeStartListener_Lcom_android_decode_StartListener_;
        private static Delegate cb_removeStopListener_Lcom_android_decode_StopListener_;
        private static Delegate cb_removeTimeoutListener_Lcom_android_decode_TimeoutListener_;
        private static Delegate cb_setDefaults;
        private static Delegate cb_setPropertyInts_arrayIarrayI;
        private static Delegate cb_setPropertyStrings_arrayIarrayLjava_lang_String_;
        private static Delegate cb_startDecode;
        private static Delegate cb_startDecode_I;
        private static Delegate cb_stopDecode;

        /// <summary>
        /// Static int field of the Java class. It is read over JNI on every access and not cached
        /// here, so it always reflects the Java class's current value. The ".I" suffix in the key
        /// is the JNI signature for int.
        /// </summary>
        [global::Android.Runtime.Register("KEYCODE_BARCODE")]
        public static int KeycodeBarcode
        {
            get
            {
                // StaticFields resolves the field ID once through the shared table, then reads the
                // value without needing an instance.
                return _members.StaticFields.GetInt32Value("KEYCODE_BARCODE.I");
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, available to other code in this assembly. It comes
        /// from the same peer type that all members use, so it and the member keys always refer to
        /// one Java class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's lookup table, so inherited machinery
        /// resolves members against this Java class rather than a base class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle and managed type that mark where this type's Java implementation sits
        /// in the hierarchy. The base object uses them when deciding how to dispatch calls for
        /// instances of derived types.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of the threshold class above, taken from the same table so the two
        /// cannot disagree.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one returned from
        /// Java or passed into a callback. transfer states whether this wrapper takes ownership of
        /// the given JNI reference or leaves it to its current owner.
        /// </summary>
        protected BarcodeManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor, whose JNI signature is
        /// "()V", and binds it to this managed instance.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BarcodeManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object has already been bound during
            // construction, so this returns rather than creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class's type means that, for a managed subclass,
            // the subclass's Java wrapper class is instantiated, so Java calls on the new object
            // can reach that subclass's overrides.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The new reference is a JNI local reference. TransferLocalRef lets SetHandle take it
            // over and keep a lasting reference, and the temporary local one is released.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishing must follow SetHandle, because it runs the Java constructor against the
            // handle that is now bound to this instance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named in the Register attribute of GdVersion below. The runtime calls it when a managed
        /// subclass overrides that property, to obtain the delegate Java will use for the call.
        /// </summary>
        private static Delegate GetGetGdVersionHandler()
        {
            // The delegate is built on first use only and then kept. JNINativeWrapper wraps the
            // callback so that a managed exception raised in it is handled before control returns
            // to Java.
            if (cb_GetGdVersion == null)
                cb_GetGdVersion = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetGdVersion));
            return cb_GetGdVersion;
        }

        /// <summary>
        /// Inbound entry from Java. The instance is looked up with DoNotTransfer because the
        /// incoming reference belongs to the JNI call frame and must not be freed by the wrapper.
        /// The property is then read virtually, so a subclass override answers.
        /// </summary>
        private static int n_GetGdVersion(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GdVersion;
        }

        /// <summary>
        /// Unlike the other members, the Java getter's name starts with a capital G, and the key
        /// string below keeps that case; lowercasing it would make the method lookup fail.
        /// </summary>
        public virtual unsafe int GdVersion
        {
            [global::Android.Runtime.Register("GetGdVersion", "()I", "GetGetGdVersionHandler")]
            get
            {
                // InvokeVirtual makes a virtual JNI call when the instance's runtime type is this
                // declared type and a non-virtual call otherwise. A subclass override that calls
                // base therefore reaches the Java implementation instead of recursing into itself.
                return _members.InstanceMethods.InvokeVirtualInt32Method("GetGdVersion.()I", this, null);
            }
        }

        /// <summary>
        /// Handler for the isInitialized override path. It uses a marshal delegate ending in Z
        /// because the Java method returns a primitive boolean.
        /// </summary>
        private static Delegate GetIsInitializedHandler()
        {
            if (cb_isInitialized == null)
                cb_isInitialized = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsInitialized));
            return cb_isInitialized;
        }

        /// <summary>
        /// Resolves the managed peer from the Java reference and reads the virtual property, so an
        /// override in a subclass supplies Java's answer.
        /// </summary>
        private static bool n_IsInitialized(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInitialized;
        }

        /// <summary>
        /// Boolean state read from Java on each access; nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe bool IsInitialized
        {
            [global::Android.Runtime.Register("isInitialized", "()Z", "GetIsInitializedHandler")]
            get
            {
                // "()Z" is the JNI signature for a no-argument method returning boolean. It has to
                // match the Java declaration for the method ID to resolve.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isInitialized.()Z", this, null);
            }
        }

        /// <summary>
        /// Lazy handler for the isScannerOpen override path, following the same create-once pattern
        /// as the handlers above.
        /// </summary>
        private static Delegate GetIsScannerOpenHandler()
        {
            if (cb_isScannerOpen == null)
                cb_isScannerOpen = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsScannerOpen));
            return cb_isScannerOpen;
        }

        /// <summary>
        /// Inbound callback; the managed instance is resolved without taking ownership of the Java
        /// reference.
        /// </summary>
        private static bool n_IsScannerOpen(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsScannerOpen;
        }

        /// <summary>
        /// Queried on each access with no caching, so two reads can differ if the Java state
        /// changes between them.
        /// </summary>
        public virtual unsafe bool IsScannerOpen
        {
            [global::Android.Runtime.Register("isScannerOpen", "()Z", "GetIsScannerOpenHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isScannerOpen.()Z", this, null);
            }
        }

        /// <summary>
        /// Handler for the isWedgeEnabled override path; it pairs with EnableWedge further down,
        /// which sets the same Java-side state.
        /// </summary>
        private static Delegate GetIsWedgeEnabledHandler()
        {
            if (cb_isWedgeEnabled == null)
                cb_isWedgeEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsWedgeEnabled));
            return cb_isWedgeEnabled;
        }

        /// <summary>
        /// Inbound callback that returns the override's boolean to Java.
        /// </summary>
        private static bool n_IsWedgeEnabled(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsWedgeEnabled;
        }

        /// <summary>
        /// Reads the Java-side flag that EnableWedge changes, so a read after EnableWedge(true)
        /// reflects whatever the Java side then reports.
        /// </summary>
        public virtual unsafe bool IsWedgeEnabled
        {
            [global::Android.Runtime.Register("isWedgeEnabled", "()Z", "GetIsWedgeEnabledHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isWedgeEnabled.()Z", this, null);
            }
        }

        /// <summary>
        /// Handler for the GdUpgrade override path. Like GetGdVersion, the Java name starts with a
        /// capital G.
        /// </summary>
        private static Delegate GetGdUpgradeHandler()
        {
            if (cb_GdUpgrade == null)
                cb_GdUpgrade = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GdUpgrade));
            return cb_GdUpgrade;
        }

        /// <summary>
        /// Inbound callback; the int the override returns is handed to Java unchanged.
        /// </summary>
        private static int n_GdUpgrade(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GdUpgrade();
        }

        /// <summary>
        /// No arguments; the int result comes straight from Java and is not interpreted here.
        /// </summary>
        [global::Android.Runtime.Register("GdUpgrade", "()I", "GetGdUpgradeHandler")]
        public virtual unsafe int GdUpgrade()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("GdUpgrade.()I", this, null);
        }

        /// <summary>
        /// Handler for addFrameCaptureListener overrides. Its marshal delegate _PPL_I means JNI env
        /// and instance pointers, one object argument and an int result.
        /// </summary>
        private static Delegate GetAddFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_Handler()
        {
            if (cb_addFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_ == null)
                cb_addFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_AddFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_));
            return cb_addFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_;
        }

        /// <summary>
        /// Inbound callback: it resolves both the manager and the listener from their Java
        /// references, then calls the virtual method.
        /// </summary>
        private static int n_AddFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Looks up the managed object for the Java listener, or creates a wrapper if none
            // exists, typed as the listener interface.
            var listener = Java.Lang.Object.GetObject<IFrameCaptureListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.AddFrameCaptureListener(listener);
        }

        /// <summary>
        /// Registers a frame-capture listener on the Java side and returns the Java method's int
        /// result unchanged.
        /// </summary>
        [global::Android.Runtime.Register("addFrameCaptureListener", "(Lcom/android/decode/FrameCaptureListener;)I", "GetAddFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_Handler")]
        public virtual unsafe int AddFrameCaptureListener(IFrameCaptureListener p0)
        {
            // The try/finally exists only so that the listener is kept reachable until the Java
            // call has returned.
            try
            {
                // The argument buffer lives on the stack for this call only; Java does not keep
                // it, so a stack allocation is enough.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null listener becomes a Java null. A non-null listener must be a
                // Java.Lang.Object subclass, otherwise this cast throws InvalidCastException
                // before any Java call is made.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("addFrameCaptureListener.(Lcom/android/decode/FrameCaptureListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener's managed peer alive until here, so the garbage collector
                // cannot reclaim it, and with it its handle, while Java is still using that
                // handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for addFrameSaveListener overrides; it has the same delegate shape as the
        /// frame-capture handler.
        /// </summary>
        private static Delegate GetAddFrameSaveListener_Lcom_android_decode_FrameSaveListener_Handler()
        {
            if (cb_addFrameSaveListener_Lcom_android_decode_FrameSaveListener_ == null)
                cb_addFrameSaveListener_Lcom_android_decode_FrameSaveListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_AddFrameSaveListener_Lcom_android_decode_FrameSaveListener_));
            return cb_addFrameSaveListener_Lcom_android_decode_FrameSaveListener_;
        }

        /// <summary>
        /// Inbound callback that turns the Java listener reference into its managed interface form
        /// before calling the override.
        /// </summary>
        private static int n_AddFrameSaveListener_Lcom_android_decode_FrameSaveListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IFrameSaveListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.AddFrameSaveListener(listener);
        }

        /// <summary>
        /// Adds a frame-save listener. Passing the same managed instance to the matching remove
        /// method passes the same Java object, because both read the handle from that instance.
        /// </summary>
        [global::Android.Runtime.Register("addFrameSaveListener", "(Lcom/android/decode/FrameSaveListener;)I", "GetAddFrameSaveListener_Lcom_android_decode_FrameSaveListener_Handler")]
        public virtual unsafe int AddFrameSaveListener(IFrameSaveListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null passes a Java null; a non-null argument must be a Java.Lang.Object so that
                // its handle can be taken.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("addFrameSaveListener.(Lcom/android/decode/FrameSaveListener;)I", this, args);
            }
            finally
            {
                // Prevents collection of the listener before the call completes.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for addReadListener overrides.
        /// </summary>
        private static Delegate GetAddReadListener_Lcom_android_decode_ReadListener_Handler()
        {
            if (cb_addReadListener_Lcom_android_decode_ReadListener_ == null)
                cb_addReadListener_Lcom_android_decode_ReadListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_AddReadListener_Lcom_android_decode_ReadListener_));
            return cb_addReadListener_Lcom_android_decode_ReadListener_;
        }

        /// <summary>
        /// Inbound callback for read-listener registration, dispatched virtually to the managed
        /// override.
        /// </summary>
        private static int n_AddReadListener_Lcom_android_decode_ReadListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IReadListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.AddReadListener(listener);
        }

        /// <summary>
        /// Adds a read listener on the Java side and returns the Java method's int result.
        /// </summary>
        [global::Android.Runtime.Register("addReadListener", "(Lcom/android/decode/ReadListener;)I", "GetAddReadListener_Lcom_android_decode_ReadListener_Handler")]
        public virtual unsafe int AddReadListener(IReadListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The handle is read from the managed peer; an object that only implements the
                // interface without deriving from Java.Lang.Object cannot be passed.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("addReadListener.(Lcom/android/decode/ReadListener;)I", this, args);
            }
            finally
            {
                // Keeps the read listener reachable for the duration of the JNI call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for addStartListener overrides.
        /// </summary>
        private static Delegate GetAddStartListener_Lcom_android_decode_StartListener_Handler()
        {
            if (cb_addStartListener_Lcom_android_decode_StartListener_ == null)
                cb_addStartListener_Lcom_android_decode_StartListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_AddStartListener_Lcom_android_decode_StartListener_));
            return cb_addStartListener_Lcom_android_decode_StartListener_;
        }

        /// <summary>
        /// Inbound callback for start-listener registration.
        /// </summary>
        private static int n_AddStartListener_Lcom_android_decode_StartListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IStartListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.AddStartListener(listener);
        }

        /// <summary>
        /// Adds a start listener; the int returned by Java is passed through as is.
        /// </summary>
        [global::Android.Runtime.Register("addStartListener", "(Lcom/android/decode/StartListener;)I", "GetAddStartListener_Lcom_android_decode_StartListener_Handler")]
        public virtual unsafe int AddStartListener(IStartListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same null-or-handle conversion as the other listener methods.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("addStartListener.(Lcom/android/decode/StartListener;)I", this, args);
            }
            finally
            {
                // Keeps the start listener alive until the Java call has returned.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for addStopListener overrides.
        /// </summary>
        private static Delegate GetAddStopListener_Lcom_android_decode_StopListener_Handler()
        {
            if (cb_addStopListener_Lcom_android_decode_StopListener_ == null)
                cb_addStopListener_Lcom_android_decode_StopListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_AddStopListener_Lcom_android_decode_StopListener_));
            return cb_addStopListener_Lcom_android_decode_StopListener_;
        }

        /// <summary>
        /// Inbound callback for stop-listener registration.
        /// </summary>
        private static int n_AddStopListener_Lcom_android_decode_StopListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IStopListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.AddStopListener(listener);
        }

        /// <summary>
        /// Adds a stop listener; its counterpart is RemoveStopListener further down.
        /// </summary>
        [global::Android.Runtime.Register("addStopListener", "(Lcom/android/decode/StopListener;)I", "GetAddStopListener_Lcom_android_decode_StopListener_Handler")]
        public virtual unsafe int AddStopListener(IStopListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null becomes a Java null; otherwise the peer's handle is passed.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("addStopListener.(Lcom/android/decode/StopListener;)I", this, args);
            }
            finally
            {
                // Keeps the stop listener alive across the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for addTimeoutListener overrides.
        /// </summary>
        private static Delegate GetAddTimeoutListener_Lcom_android_decode_TimeoutListener_Handler()
        {
            if (cb_addTimeoutListener_Lcom_android_decode_TimeoutListener_ == null)
                cb_addTimeoutListener_Lcom_android_decode_TimeoutListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_AddTimeoutListener_Lcom_android_decode_TimeoutListener_));
            return cb_addTimeoutListener_Lcom_android_decode_TimeoutListener_;
        }

        /// <summary>
        /// Inbound callback for timeout-listener registration.
        /// </summary>
        private static int n_AddTimeoutListener_Lcom_android_decode_TimeoutListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ITimeoutListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.AddTimeoutListener(listener);
        }

        /// <summary>
        /// Adds a timeout listener and returns Java's int result.
        /// </summary>
        [global::Android.Runtime.Register("addTimeoutListener", "(Lcom/android/decode/TimeoutListener;)I", "GetAddTimeoutListener_Lcom_android_decode_TimeoutListener_Handler")]
        public virtual unsafe int AddTimeoutListener(ITimeoutListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same handle extraction as the other add methods.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("addTimeoutListener.(Lcom/android/decode/TimeoutListener;)I", this, args);
            }
            finally
            {
                // Keeps the timeout listener reachable until Java returns.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for commitProperties overrides; it takes no arguments and returns an int.
        /// </summary>
        private static Delegate GetCommitPropertiesHandler()
        {
            if (cb_commitProperties == null)
                cb_commitProperties = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_CommitProperties));
            return cb_commitProperties;
        }

        /// <summary>
        /// Inbound callback forwarding to the virtual CommitProperties.
        /// </summary>
        private static int n_CommitProperties(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CommitProperties();
        }

        /// <summary>
        /// Forwards to Java's commitProperties with no arguments. Any pairing with SetPropertyInts
        /// or SetPropertyStrings is decided on the Java side, not here.
        /// </summary>
        [global::Android.Runtime.Register("commitProperties", "()I", "GetCommitPropertiesHandler")]
        public virtual unsafe int CommitProperties()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("commitProperties.()I", this, null);
        }

        /// <summary>
        /// Static string conversion done entirely by Java; it needs no instance and is not
        /// overridable, so it has no inbound handler.
        /// </summary>
        [global::Android.Runtime.Register("convertFromNonPrintableChars", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ConvertFromNonPrintableChars(string p0)
        {
            // Creates a Java String holding a copy of p0 as a JNI local reference, which this
            // method must free.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                // StaticMethods calls through the class reference rather than an instance.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertFromNonPrintableChars.(Ljava/lang/String;)Ljava/lang/String;", args);
                // TransferLocalRef tells GetString to release the returned local reference after
                // copying it into a managed string; a Java null result yields a null string.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the call throws, so the argument's local reference is always
                // released and local references do not build up in a long-running thread.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Static conversion in the opposite direction to ConvertFromNonPrintableChars, marshaled
        /// the same way.
        /// </summary>
        [global::Android.Runtime.Register("convertToNonPrintableChars", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ConvertToNonPrintableChars(string p0)
        {
            // Java String copy of the input, owned by this method until the finally block frees
            // it.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convertToNonPrintableChars.(Ljava/lang/String;)Ljava/lang/String;", args);
                // Converts the Java result to a managed string and frees its local reference in
                // the same step.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument reference on every path, including an exception thrown by the
                // Java method.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Handler for disableScannerPower overrides.
        /// </summary>
        private static Delegate GetDisableScannerPowerHandler()
        {
            if (cb_disableScannerPower == null)
                cb_disableScannerPower = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DisableScannerPower));
            return cb_disableScannerPower;
        }

        /// <summary>
        /// Inbound callback forwarding to the virtual DisableScannerPower.
        /// </summary>
        private static int n_DisableScannerPower(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableScannerPower();
        }

        /// <summary>
        /// Forwards to Java with no arguments; the int result is not checked here.
        /// </summary>
        [global::Android.Runtime.Register("disableScannerPower", "()I", "GetDisableScannerPowerHandler")]
        public virtual unsafe int DisableScannerPower()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("disableScannerPower.()I", this, null);
        }

        /// <summary>
        /// Handler for enableAllSymbologies overrides. _PPZ_I means one boolean argument and an int
        /// result.
        /// </summary>
        private static Delegate GetEnableAllSymbologies_ZHandler()
        {
            if (cb_enableAllSymbologies_Z == null)
                cb_enableAllSymbologies_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_EnableAllSymbologies_Z));
            return cb_enableAllSymbologies_Z;
        }

        /// <summary>
        /// The boolean arrives already converted from a JNI jboolean and is passed straight to the
        /// override.
        /// </summary>
        private static int n_EnableAllSymbologies_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableAllSymbologies(p0);
        }

        /// <summary>
        /// Forwards one flag to Java; no object references are involved, so there is no try/finally
        /// or KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register("enableAllSymbologies", "(Z)I", "GetEnableAllSymbologies_ZHandler")]
        public virtual unsafe int EnableAllSymbologies(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A bool is marshaled as a JNI jboolean.
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("enableAllSymbologies.(Z)I", this, args);
        }

        /// <summary>
        /// Handler for enableScannerPower overrides; it is the counterpart of the disable handler
        /// above.
        /// </summary>
        private static Delegate GetEnableScannerPowerHandler()
        {
            if (cb_enableScannerPower == null)
                cb_enableScannerPower = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_EnableScannerPower));
            return cb_enableScannerPower;
        }

        /// <summary>
        /// Inbound callback forwarding to the virtual EnableScannerPower.
        /// </summary>
        private static int n_EnableScannerPower(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableScannerPower();
        }

        /// <summary>
        /// Forwards to Java with no arguments and returns its int result.
        /// </summary>
        [global::Android.Runtime.Register("enableScannerPower", "()I", "GetEnableScannerPowerHandler")]
        public virtual unsafe int EnableScannerPower()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("enableScannerPower.()I", this, null);
        }

        /// <summary>
        /// Handler for enableSymbology overrides. _PPLZ_I is one object argument, one boolean and
        /// an int result.
        /// </summary>
        private static Delegate GetEnableSymbology_Lcom_android_decode_Symbology_ZHandler()
        {
            if (cb_enableSymbology_Lcom_android_decode_Symbology_Z == null)
                cb_enableSymbology_Lcom_android_decode_Symbology_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_I(n_EnableSymbology_Lcom_android_decode_Symbology_Z));
            return cb_enableSymbology_Lcom_android_decode_Symbology_Z;
        }

        /// <summary>
        /// Inbound callback: wraps the Java Symbology reference without taking ownership, then
        /// calls the override with the flag.
        /// </summary>
        private static int n_EnableSymbology_Lcom_android_decode_Symbology_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Yields the managed Symbology for the incoming reference, creating a wrapper if none
            // exists yet.
            var symbology = Java.Lang.Object.GetObject<Symbology>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.EnableSymbology(symbology, p1);
        }

        /// <summary>
        /// Takes a Symbology and a flag; the two arguments are packed in the order the Java
        /// signature declares them.
        /// </summary>
        [global::Android.Runtime.Register("enableSymbology", "(Lcom/android/decode/Symbology;Z)I", "GetEnableSymbology_Lcom_android_decode_Symbology_ZHandler")]
        public virtual unsafe int EnableSymbology(Symbology p0, bool p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null symbology becomes a Java null; any check for null is left to the Java
                // side.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                // The second slot carries the flag as a jboolean.
                args[1] = new JniArgumentValue(p1);
                return _members.InstanceMethods.InvokeVirtualInt32Method("enableSymbology.(Lcom/android/decode/Symbology;Z)I", this, args);
            }
            finally
            {
                // Keeps the Symbology peer alive until Java has returned.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for enableWedge overrides. The _V suffix marks a void return, unlike most of the
        /// handlers here.
        /// </summary>
        private static Delegate GetEnableWedge_ZHandler()
        {
            if (cb_enableWedge_Z == null)
                cb_enableWedge_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_EnableWedge_Z));
            return cb_enableWedge_Z;
        }

        /// <summary>
        /// Inbound callback with no return value; it only forwards the flag to the override.
        /// </summary>
        private static void n_EnableWedge_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableWedge(p0);
        }

        /// <summary>
        /// The only setter here that returns nothing, so there is no status code to inspect
        /// afterwards; IsWedgeEnabled reads the result back.
        /// </summary>
        [global::Android.Runtime.Register("enableWedge", "(Z)V", "GetEnableWedge_ZHandler")]
        public virtual unsafe void EnableWedge(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // Uses the void invoke variant to match the "(Z)V" signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod("enableWedge.(Z)V", this, args);
        }

        /// <summary>
        /// Handler for getDefaultPropertyInts overrides. _PPLL_I is two object arguments, here two
        /// int arrays, and an int result.
        /// </summary>
        private static Delegate GetGetDefaultPropertyInts_arrayIarrayIHandler()
        {
            if (cb_getDefaultPropertyInts_arrayIarrayI == null)
                cb_getDefaultPropertyInts_arrayIarrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetDefaultPropertyInts_arrayIarrayI));
            return cb_getDefaultPropertyInts_arrayIarrayI;
        }

        /// <summary>
        /// Inbound callback. Both Java arrays are copied into new managed arrays and the override
        /// runs on those copies. Both are then copied back, so anything the override writes becomes
        /// visible to the Java caller.
        /// </summary>
        private static int n_GetDefaultPropertyInts_arrayIarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the incoming array reference owned by the JNI frame. The result
            // is a copy, not a view of Java memory.
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            var values = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            int result = manager.GetDefaultPropertyInts(keys, values);
            // The null checks skip copy-back for an array Java passed as null.
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// Parallel-array call: p0 holds property keys and p1 the slots for their values. For p0 =
        /// {k1, k2} and p1 = new int[2], Java sees two int arrays of length 2 holding copies. On
        /// return, p1 holds whatever Java stored at indices 0 and 1.
        /// </summary>
        [global::Android.Runtime.Register("getDefaultPropertyInts", "([I[I)I", "GetGetDefaultPropertyInts_arrayIarrayIHandler")]
        public virtual unsafe int GetDefaultPropertyInts(int[] p0, int[] p1)
        {
            // Allocates a Java int array and copies p0's contents into it as a local reference.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The int result is the Java method's return value; its meaning is not interpreted
                // here.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDefaultPropertyInts.([I[I)I", this, args);
            }
            finally
            {
                // Copy-back sits in finally, so it runs even when the Java call throws, and the
                // managed arrays then show any partial writes Java made before failing.
                if (p0 != null)
                {
                    // Copies the Java key array back element by element, so a change Java makes to
                    // the keys also reaches the caller.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // This copy is what returns the defaults to the caller's p1.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both managed arrays reachable until the copies have finished.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for getDefaultPropertyStrings overrides: an int key array and a String array.
        /// </summary>
        private static Delegate GetGetDefaultPropertyStrings_arrayIarrayLjava_lang_String_Handler()
        {
            if (cb_getDefaultPropertyStrings_arrayIarrayLjava_lang_String_ == null)
                cb_getDefaultPropertyStrings_arrayIarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetDefaultPropertyStrings_arrayIarrayLjava_lang_String_));
            return cb_getDefaultPropertyStrings_arrayIarrayLjava_lang_String_;
        }

        /// <summary>
        /// Inbound callback like the int version, except that values are converted per element
        /// between Java Strings and managed strings.
        /// </summary>
        private static int n_GetDefaultPropertyStrings_arrayIarrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Each Java String element becomes a managed string in a new array; a null element
            // stays null.
            var values = (string[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(string));
            int result = manager.GetDefaultPropertyStrings(keys, values);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // Copying back creates Java Strings for the override's values and stores them in the
            // caller's array.
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// Same parallel-array pattern as GetDefaultPropertyInts, with string values; p1 gets
        /// Java's strings when the call returns.
        /// </summary>
        [global::Android.Runtime.Register("getDefaultPropertyStrings", "([I[Ljava/lang/String;)I", "GetGetDefaultPropertyStrings_arrayIarrayLjava_lang_String_Handler")]
        public virtual unsafe int GetDefaultPropertyStrings(int[] p0, string[] p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // Builds a Java String array with a copy of each managed element.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The string array is passed with the JNI type [Ljava/lang/String;, which must
                // match the Java declaration.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDefaultPropertyStrings.([I[Ljava/lang/String;)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Keys are restored from Java even though this call is a getter.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // Each Java String is converted back into p1, which delivers the default
                    // string values.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both arrays alive until copy-back completes.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for getPropertyAvailability overrides: an int key array and a boolean array.
        /// </summary>
        private static Delegate GetGetPropertyAvailability_arrayIarrayZHandler()
        {
            if (cb_getPropertyAvailability_arrayIarrayZ == null)
                cb_getPropertyAvailability_arrayIarrayZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetPropertyAvailability_arrayIarrayZ));
            return cb_getPropertyAvailability_arrayIarrayZ;
        }

        /// <summary>
        /// Inbound callback; availability flags the override writes reach Java through the
        /// copy-back.
        /// </summary>
        private static int n_GetPropertyAvailability_arrayIarrayZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            // The Java boolean array becomes a managed bool array copy.
            var values = (bool[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(bool));
            int result = manager.GetPropertyAvailability(keys, values);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // Returns the override's flags to the Java caller's array.
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// For keys p0, p1[i] receives the availability Java reports for p0[i]. For p0 = {k} and p1
        /// = new bool[1], p1[0] holds Java's answer after return.
        /// </summary>
        [global::Android.Runtime.Register("getPropertyAvailability", "([I[Z)I", "GetGetPropertyAvailability_arrayIarrayZHandler")]
        public virtual unsafe int GetPropertyAvailability(int[] p0, bool[] p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // The managed bool array is copied into a Java boolean array.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The key "getPropertyAvailability.([I[Z)I" pairs an int array with a boolean
                // array.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPropertyAvailability.([I[Z)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Restores the key array from Java.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // This copy-back delivers the availability flags to the caller.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both arrays reachable until all copying is done.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for getPropertyInt overrides. _PPI_I is one int argument and an int result.
        /// </summary>
        private static Delegate GetGetPropertyInt_IHandler()
        {
            if (cb_getPropertyInt_I == null)
                cb_getPropertyInt_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetPropertyInt_I));
            return cb_getPropertyInt_I;
        }

        /// <summary>
        /// Inbound callback passing the primitive key directly; no arrays or references are
        /// involved.
        /// </summary>
        private static int n_GetPropertyInt_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPropertyInt(p0);
        }

        /// <summary>
        /// Reads one integer property by key. This is the single-value form of GetPropertyInts and
        /// needs no arrays.
        /// </summary>
        [global::Android.Runtime.Register("getPropertyInt", "(I)I", "GetGetPropertyInt_IHandler")]
        public virtual unsafe int GetPropertyInt(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The key is passed as a JNI jint.
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getPropertyInt.(I)I", this, args);
        }

        /// <summary>
        /// Handler for getPropertyInts overrides.
        /// </summary>
        private static Delegate GetGetPropertyInts_arrayIarrayIHandler()
        {
            if (cb_getPropertyInts_arrayIarrayI == null)
                cb_getPropertyInts_arrayIarrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetPropertyInts_arrayIarrayI));
            return cb_getPropertyInts_arrayIarrayI;
        }

        /// <summary>
        /// Inbound callback that runs the override on copies and writes both arrays back to Java.
        /// </summary>
        private static int n_GetPropertyInts_arrayIarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Managed copy of the value slots the override is expected to fill.
            var values = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            int result = manager.GetPropertyInts(keys, values);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // Copy-back is how filled values travel back to Java.
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// Reads current values rather than defaults. Size p1 to match p0, because Java receives an
        /// array exactly as long as p1.
        /// </summary>
        [global::Android.Runtime.Register("getPropertyInts", "([I[I)I", "GetGetPropertyInts_arrayIarrayIHandler")]
        public virtual unsafe int GetPropertyInts(int[] p0, int[] p1)
        {
            // Java copies of the key and value arrays, created before the call and freed in
            // finally.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The int result is returned to the caller after the finally block has run.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPropertyInts.([I[I)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Keys are copied back as with the other array calls.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // Copies the values Java wrote into the caller's p1.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps the managed arrays reachable through the copy-back.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for getPropertyRanges overrides: an int key array and an array of int arrays.
        /// </summary>
        private static Delegate GetGetPropertyRanges_arrayIarrayarrayIHandler()
        {
            if (cb_getPropertyRanges_arrayIarrayarrayI == null)
                cb_getPropertyRanges_arrayIarrayarrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetPropertyRanges_arrayIarrayarrayI));
            return cb_getPropertyRanges_arrayIarrayarrayI;
        }

        /// <summary>
        /// Inbound callback; the jagged array is converted to int[][] with one managed int[] per
        /// Java element.
        /// </summary>
        private static int n_GetPropertyRanges_arrayIarrayarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            var ranges = (int[][])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int[]));
            int result = manager.GetPropertyRanges(keys, ranges);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // The generic CopyArray<int[]> writes each inner array back into the matching Java
            // element.
            if (ranges != null)
                JNIEnv.CopyArray<int[]>(ranges, native_p1);
            return result;
        }

        /// <summary>
        /// p1 is jagged: each p1[i] is a separate int array, and Java may write into each one. The
        /// outer array and every inner array are copied back after the call.
        /// </summary>
        [global::Android.Runtime.Register("getPropertyRanges", "([I[[I)I", "GetGetPropertyRanges_arrayIarrayarrayIHandler")]
        public virtual unsafe int GetPropertyRanges(int[] p0, int[][] p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // NewArray<int[]> builds a Java array of int arrays, one per managed inner array.
            IntPtr native_p1 = JNIEnv.NewArray<int[]>(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPropertyRanges.([I[[I)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Restores the keys from Java.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // Element-wise copy back into the managed jagged array, so changes Java makes
                    // inside an inner array reach the caller.
                    JNIEnv.CopyArray<int[]>(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both arrays alive until copying ends.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for getPropertyStrings overrides.
        /// </summary>
        private static Delegate GetGetPropertyStrings_arrayIarrayLjava_lang_String_Handler()
        {
            if (cb_getPropertyStrings_arrayIarrayLjava_lang_String_ == null)
                cb_getPropertyStrings_arrayIarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetPropertyStrings_arrayIarrayLjava_lang_String_));
            return cb_getPropertyStrings_arrayIarrayLjava_lang_String_;
        }

        /// <summary>
        /// Inbound callback converting string arrays both ways around the override call.
        /// </summary>
        private static int n_GetPropertyStrings_arrayIarrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Managed copy of the Java String array; null elements stay null.
            var values = (string[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(string));
            int result = manager.GetPropertyStrings(keys, values);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // Writes the override's strings into the Java caller's array.
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// Reads current string values for the keys in p0 into p1; p1 must exist and be long enough
        /// before the call.
        /// </summary>
        [global::Android.Runtime.Register("getPropertyStrings", "([I[Ljava/lang/String;)I", "GetGetPropertyStrings_arrayIarrayLjava_lang_String_Handler")]
        public virtual unsafe int GetPropertyStrings(int[] p0, string[] p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // Java String array holding copies of p1's elements.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Passes both arrays and returns Java's int once the finally block has run.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPropertyStrings.([I[Ljava/lang/String;)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Restores the key array from Java.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // Copies the strings Java stored into the caller's p1.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both arrays reachable until the end.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for isInAutoScanning overrides. The return type is an object reference, so the
        /// delegate ends in L.
        /// </summary>
        private static Delegate GetIsInAutoScanningHandler()
        {
            if (cb_isInAutoScanning == null)
                cb_isInAutoScanning = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_IsInAutoScanning));
            return cb_isInAutoScanning;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the override's Boolean, or a null
        /// handle when the override returns null.
        /// </summary>
        private static IntPtr n_IsInAutoScanning(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInAutoScanning());
        }

        /// <summary>
        /// Returns a boxed Java Boolean rather than a bool, so the result can be null; unbox with
        /// care.
        /// </summary>
        [global::Android.Runtime.Register("isInAutoScanning", "()Ljava/lang/Boolean;", "GetIsInAutoScanningHandler")]
        public virtual unsafe Java.Lang.Boolean IsInAutoScanning()
        {
            // The Java method returns an object, so the object-returning invoke is used, not the
            // boolean one.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("isInAutoScanning.()Ljava/lang/Boolean;", this, null);
            // TransferLocalRef lets the wrapper take over the returned local reference; a Java
            // null becomes a null managed value.
            return Java.Lang.Object.GetObject<Java.Lang.Boolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for isSymbologyEnabled overrides. _PPL_Z is one object argument and a boolean
        /// result.
        /// </summary>
        private static Delegate GetIsSymbologyEnabled_Lcom_android_decode_Symbology_Handler()
        {
            if (cb_isSymbologyEnabled_Lcom_android_decode_Symbology_ == null)
                cb_isSymbologyEnabled_Lcom_android_decode_Symbology_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsSymbologyEnabled_Lcom_android_decode_Symbology_));
            return cb_isSymbologyEnabled_Lcom_android_decode_Symbology_;
        }

        /// <summary>
        /// Inbound callback wrapping the Java Symbology and calling the virtual query.
        /// </summary>
        private static bool n_IsSymbologyEnabled_Lcom_android_decode_Symbology_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Symbology reference without taking ownership of it.
            var symbology = Java.Lang.Object.GetObject<Symbology>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.IsSymbologyEnabled(symbology);
        }

        /// <summary>
        /// Asks Java whether the given symbology is enabled. EnableSymbology changes the Java-side
        /// state this reads.
        /// </summary>
        [global::Android.Runtime.Register("isSymbologyEnabled", "(Lcom/android/decode/Symbology;)Z", "GetIsSymbologyEnabled_Lcom_android_decode_Symbology_Handler")]
        public virtual unsafe bool IsSymbologyEnabled(Symbology p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null symbology is passed as a Java null.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSymbologyEnabled.(Lcom/android/decode/Symbology;)Z", this, args);
            }
            finally
            {
                // Keeps the Symbology peer alive until the Java call returns.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for isSymbologySupported overrides.
        /// </summary>
        private static Delegate GetIsSymbologySupported_Lcom_android_decode_Symbology_Handler()
        {
            if (cb_isSymbologySupported_Lcom_android_decode_Symbology_ == null)
                cb_isSymbologySupported_Lcom_android_decode_Symbology_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsSymbologySupported_Lcom_android_decode_Symbology_));
            return cb_isSymbologySupported_Lcom_android_decode_Symbology_;
        }

        /// <summary>
        /// Inbound callback forwarding the wrapped Symbology to the virtual method.
        /// </summary>
        private static bool n_IsSymbologySupported_Lcom_android_decode_Symbology_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var symbology = Java.Lang.Object.GetObject<Symbology>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.IsSymbologySupported(symbology);
        }

        /// <summary>
        /// Queries support rather than enabled state, marshaled the same way as IsSymbologyEnabled.
        /// </summary>
        [global::Android.Runtime.Register("isSymbologySupported", "(Lcom/android/decode/Symbology;)Z", "GetIsSymbologySupported_Lcom_android_decode_Symbology_Handler")]
        public virtual unsafe bool IsSymbologySupported(Symbology p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Converts the argument to its handle, or to a Java null.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSymbologySupported.(Lcom/android/decode/Symbology;)Z", this, args);
            }
            finally
            {
                // Keeps the argument reachable through the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for loadCodeScanLibrary overrides; the delegate returns void.
        /// </summary>
        private static Delegate GetLoadCodeScanLibraryHandler()
        {
            if (cb_loadCodeScanLibrary == null)
                cb_loadCodeScanLibrary = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LoadCodeScanLibrary));
            return cb_loadCodeScanLibrary;
        }

        /// <summary>
        /// Inbound callback with no arguments and no result.
        /// </summary>
        private static void n_LoadCodeScanLibrary(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoadCodeScanLibrary();
        }

        /// <summary>
        /// Void Java call; no status is returned, so any failure reaches the caller only as an
        /// exception.
        /// </summary>
        [global::Android.Runtime.Register("loadCodeScanLibrary", "()V", "GetLoadCodeScanLibraryHandler")]
        public virtual unsafe void LoadCodeScanLibrary()
        {
            // The void invoke variant matches the "()V" signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod("loadCodeScanLibrary.()V", this, null);
        }

        /// <summary>
        /// Handler for release overrides.
        /// </summary>
        private static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Release));
            return cb_release;
        }

        /// <summary>
        /// Inbound callback returning the override's int.
        /// </summary>
        private static int n_Release(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release();
        }

        /// <summary>
        /// Calls Java's release and returns its int. This managed wrapper and its JNI reference
        /// stay valid afterwards, because only the Java method runs here.
        /// </summary>
        [global::Android.Runtime.Register("release", "()I", "GetReleaseHandler")]
        public virtual unsafe int Release()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("release.()I", this, null);
        }

        /// <summary>
        /// Handler for removeFrameCaptureListener overrides.
        /// </summary>
        private static Delegate GetRemoveFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_Handler()
        {
            if (cb_removeFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_ == null)
                cb_removeFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RemoveFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_));
            return cb_removeFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_;
        }

        /// <summary>
        /// Inbound callback; the listener is resolved to the same managed peer if one already
        /// exists for that Java object.
        /// </summary>
        private static int n_RemoveFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IFrameCaptureListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.RemoveFrameCaptureListener(listener);
        }

        /// <summary>
        /// Removal counterpart of AddFrameCaptureListener. Pass the same managed instance so that
        /// the same Java object is handed over.
        /// </summary>
        [global::Android.Runtime.Register("removeFrameCaptureListener", "(Lcom/android/decode/FrameCaptureListener;)I", "GetRemoveFrameCaptureListener_Lcom_android_decode_FrameCaptureListener_Handler")]
        public virtual unsafe int RemoveFrameCaptureListener(IFrameCaptureListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same null-or-handle conversion as the add method.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("removeFrameCaptureListener.(Lcom/android/decode/FrameCaptureListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener alive until Java has finished removing it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for removeFrameSaveListener overrides.
        /// </summary>
        private static Delegate GetRemoveFrameSaveListener_Lcom_android_decode_FrameSaveListener_Handler()
        {
            if (cb_removeFrameSaveListener_Lcom_android_decode_FrameSaveListener_ == null)
                cb_removeFrameSaveListener_Lcom_android_decode_FrameSaveListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RemoveFrameSaveListener_Lcom_android_decode_FrameSaveListener_));
            return cb_removeFrameSaveListener_Lcom_android_decode_FrameSaveListener_;
        }

        /// <summary>
        /// Inbound callback for frame-save listener removal.
        /// </summary>
        private static int n_RemoveFrameSaveListener_Lcom_android_decode_FrameSaveListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IFrameSaveListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.RemoveFrameSaveListener(listener);
        }

        /// <summary>
        /// Removal counterpart of AddFrameSaveListener; it returns Java's int unchanged.
        /// </summary>
        [global::Android.Runtime.Register("removeFrameSaveListener", "(Lcom/android/decode/FrameSaveListener;)I", "GetRemoveFrameSaveListener_Lcom_android_decode_FrameSaveListener_Handler")]
        public virtual unsafe int RemoveFrameSaveListener(IFrameSaveListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The argument must be a Java.Lang.Object or null.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("removeFrameSaveListener.(Lcom/android/decode/FrameSaveListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener reachable across the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for removeReadListener overrides.
        /// </summary>
        private static Delegate GetRemoveReadListener_Lcom_android_decode_ReadListener_Handler()
        {
            if (cb_removeReadListener_Lcom_android_decode_ReadListener_ == null)
                cb_removeReadListener_Lcom_android_decode_ReadListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RemoveReadListener_Lcom_android_decode_ReadListener_));
            return cb_removeReadListener_Lcom_android_decode_ReadListener_;
        }

        /// <summary>
        /// Inbound callback for read-listener removal.
        /// </summary>
        private static int n_RemoveReadListener_Lcom_android_decode_ReadListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IReadListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.RemoveReadListener(listener);
        }

        /// <summary>
        /// Removal counterpart of AddReadListener.
        /// </summary>
        [global::Android.Runtime.Register("removeReadListener", "(Lcom/android/decode/ReadListener;)I", "GetRemoveReadListener_Lcom_android_decode_ReadListener_Handler")]
        public virtual unsafe int RemoveReadListener(IReadListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null becomes a Java null; otherwise the peer's handle is passed.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("removeReadListener.(Lcom/android/decode/ReadListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener alive until the call completes.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for removeStartListener overrides.
        /// </summary>
        private static Delegate GetRemoveStartListener_Lcom_android_decode_StartListener_Handler()
        {
            if (cb_removeStartListener_Lcom_android_decode_StartListener_ == null)
                cb_removeStartListener_Lcom_android_decode_StartListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RemoveStartListener_Lcom_android_decode_StartListener_));
            return cb_removeStartListener_Lcom_android_decode_StartListener_;
        }

        /// <summary>
        /// Inbound callback for start-listener removal.
        /// </summary>
        private static int n_RemoveStartListener_Lcom_android_decode_StartListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IStartListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.RemoveStartListener(listener);
        }

        /// <summary>
        /// Removal counterpart of AddStartListener.
        /// </summary>
        [global::Android.Runtime.Register("removeStartListener", "(Lcom/android/decode/StartListener;)I", "GetRemoveStartListener_Lcom_android_decode_StartListener_Handler")]
        public virtual unsafe int RemoveStartListener(IStartListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same handle extraction as the add method.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("removeStartListener.(Lcom/android/decode/StartListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener reachable through the JNI call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for removeStopListener overrides.
        /// </summary>
        private static Delegate GetRemoveStopListener_Lcom_android_decode_StopListener_Handler()
        {
            if (cb_removeStopListener_Lcom_android_decode_StopListener_ == null)
                cb_removeStopListener_Lcom_android_decode_StopListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RemoveStopListener_Lcom_android_decode_StopListener_));
            return cb_removeStopListener_Lcom_android_decode_StopListener_;
        }

        /// <summary>
        /// Inbound callback for stop-listener removal.
        /// </summary>
        private static int n_RemoveStopListener_Lcom_android_decode_StopListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IStopListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.RemoveStopListener(listener);
        }

        /// <summary>
        /// Removal counterpart of AddStopListener.
        /// </summary>
        [global::Android.Runtime.Register("removeStopListener", "(Lcom/android/decode/StopListener;)I", "GetRemoveStopListener_Lcom_android_decode_StopListener_Handler")]
        public virtual unsafe int RemoveStopListener(IStopListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null or the peer's handle, as elsewhere.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("removeStopListener.(Lcom/android/decode/StopListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener alive until Java returns.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for removeTimeoutListener overrides.
        /// </summary>
        private static Delegate GetRemoveTimeoutListener_Lcom_android_decode_TimeoutListener_Handler()
        {
            if (cb_removeTimeoutListener_Lcom_android_decode_TimeoutListener_ == null)
                cb_removeTimeoutListener_Lcom_android_decode_TimeoutListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RemoveTimeoutListener_Lcom_android_decode_TimeoutListener_));
            return cb_removeTimeoutListener_Lcom_android_decode_TimeoutListener_;
        }

        /// <summary>
        /// Inbound callback for timeout-listener removal.
        /// </summary>
        private static int n_RemoveTimeoutListener_Lcom_android_decode_TimeoutListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ITimeoutListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return manager.RemoveTimeoutListener(listener);
        }

        /// <summary>
        /// Removal counterpart of AddTimeoutListener.
        /// </summary>
        [global::Android.Runtime.Register("removeTimeoutListener", "(Lcom/android/decode/TimeoutListener;)I", "GetRemoveTimeoutListener_Lcom_android_decode_TimeoutListener_Handler")]
        public virtual unsafe int RemoveTimeoutListener(ITimeoutListener p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Converts the listener to its handle or to a Java null.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method("removeTimeoutListener.(Lcom/android/decode/TimeoutListener;)I", this, args);
            }
            finally
            {
                // Keeps the listener reachable across the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for setDefaults overrides.
        /// </summary>
        private static Delegate GetSetDefaultsHandler()
        {
            if (cb_setDefaults == null)
                cb_setDefaults = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_SetDefaults));
            return cb_setDefaults;
        }

        /// <summary>
        /// Inbound callback forwarding to the virtual SetDefaults.
        /// </summary>
        private static int n_SetDefaults(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDefaults();
        }

        /// <summary>
        /// No-argument Java call; its int result is passed through unchanged.
        /// </summary>
        [global::Android.Runtime.Register("setDefaults", "()I", "GetSetDefaultsHandler")]
        public virtual unsafe int SetDefaults()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("setDefaults.()I", this, null);
        }

        /// <summary>
        /// Handler for setPropertyInts overrides.
        /// </summary>
        private static Delegate GetSetPropertyInts_arrayIarrayIHandler()
        {
            if (cb_setPropertyInts_arrayIarrayI == null)
                cb_setPropertyInts_arrayIarrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_SetPropertyInts_arrayIarrayI));
            return cb_setPropertyInts_arrayIarrayI;
        }

        /// <summary>
        /// Inbound callback; as with the getters, both arrays are copied back to Java after the
        /// override runs.
        /// </summary>
        private static int n_SetPropertyInts_arrayIarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Managed copy of the values Java wants to set.
            var values = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            int result = manager.SetPropertyInts(keys, values);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // Copies values back even for a setter, so changes the override makes to the array are
            // visible to Java.
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// Writes p1[i] as the value for key p0[i]. For p0 = {k1, k2} and p1 = {5, 7}, Java
        /// receives arrays holding k1, k2 and 5, 7.
        /// </summary>
        [global::Android.Runtime.Register("setPropertyInts", "([I[I)I", "GetSetPropertyInts_arrayIarrayIHandler")]
        public virtual unsafe int SetPropertyInts(int[] p0, int[] p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // Java copy of the values to set.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Key "setPropertyInts.([I[I)I": two int arrays in, an int out.
                return _members.InstanceMethods.InvokeVirtualInt32Method("setPropertyInts.([I[I)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Both arrays are copied back after the call, so Java-side changes reach the
                    // caller even though this is a setter.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // After return, p1 holds whatever the Java array held, which is the caller's
                    // own values unless Java changed them.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both arrays alive until copying finishes.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for setPropertyStrings overrides.
        /// </summary>
        private static Delegate GetSetPropertyStrings_arrayIarrayLjava_lang_String_Handler()
        {
            if (cb_setPropertyStrings_arrayIarrayLjava_lang_String_ == null)
                cb_setPropertyStrings_arrayIarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_SetPropertyStrings_arrayIarrayLjava_lang_String_));
            return cb_setPropertyStrings_arrayIarrayLjava_lang_String_;
        }

        /// <summary>
        /// Inbound callback converting both arrays to managed copies and back again.
        /// </summary>
        private static int n_SetPropertyStrings_arrayIarrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var manager = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keys = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Managed copy of the Java String values.
            var values = (string[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(string));
            int result = manager.SetPropertyStrings(keys, values);
            if (keys != null)
                JNIEnv.CopyArray(keys, native_p0);
            // Writes the override's array contents back into the Java caller's array.
            if (values != null)
                JNIEnv.CopyArray(values, native_p1);
            return result;
        }

        /// <summary>
        /// String counterpart of SetPropertyInts: p1[i] is set for key p0[i], using the same
        /// parallel-array layout.
        /// </summary>
        [global::Android.Runtime.Register("setPropertyStrings", "([I[Ljava/lang/String;)I", "GetSetPropertyStrings_arrayIarrayLjava_lang_String_Handler")]
        public virtual unsafe int SetPropertyStrings(int[] p0, string[] p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // Java String array built from p1's elements.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Key "setPropertyStrings.([I[Ljava/lang/String;)I": an int array and a String
                // array.
                return _members.InstanceMethods.InvokeVirtualInt32Method("setPropertyStrings.([I[Ljava/lang/String;)I", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Restores the keys from Java.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    // Converts each Java String back into p1.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // Keeps both arrays reachable through the copy-back.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler for the no-argument startDecode overload; it is cached separately from the int
        /// overload.
        /// </summary>
        private static Delegate GetStartDecodeHandler()
        {
            if (cb_startDecode == null)
                cb_startDecode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_StartDecode));
            return cb_startDecode;
        }

        /// <summary>
        /// Inbound callback for the "()I" overload.
        /// </summary>
        private static int n_StartDecode(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartDecode();
        }

        /// <summary>
        /// Overload with no arguments; Java resolves it by its "()I" signature, distinct from the
        /// int overload below.
        /// </summary>
        [global::Android.Runtime.Register("startDecode", "()I", "GetStartDecodeHandler")]
        public virtual unsafe int StartDecode()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("startDecode.()I", this, null);
        }

        /// <summary>
        /// Handler for the startDecode(int) overload, cached in its own field because the signature
        /// differs.
        /// </summary>
        private static Delegate GetStartDecode_IHandler()
        {
            if (cb_startDecode_I == null)
                cb_startDecode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_StartDecode_I));
            return cb_startDecode_I;
        }

        /// <summary>
        /// Inbound callback passing the int argument straight to the virtual overload.
        /// </summary>
        private static int n_StartDecode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartDecode(p0);
        }

        /// <summary>
        /// Overload taking one int, passed unchanged as a jint; what the value means is decided on
        /// the Java side.
        /// </summary>
        [global::Android.Runtime.Register("startDecode", "(I)I", "GetStartDecode_IHandler")]
        public virtual unsafe int StartDecode(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Packs the int argument for the "(I)I" signature.
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("startDecode.(I)I", this, args);
        }

        /// <summary>
        /// Handler for stopDecode overrides.
        /// </summary>
        private static Delegate GetStopDecodeHandler()
        {
            if (cb_stopDecode == null)
                cb_stopDecode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_StopDecode));
            return cb_stopDecode;
        }

        /// <summary>
        /// Inbound callback forwarding to the virtual StopDecode.
        /// </summary>
        private static int n_StopDecode(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopDecode();
        }

        /// <summary>
        /// Counterpart of the StartDecode overloads; it returns Java's int unchanged.
        /// </summary>
        [global::Android.Runtime.Register("stopDecode", "()I", "GetStopDecodeHandler")]
        public virtual unsafe int StopDecode()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("stopDecode.()I", this, null);
        }
    }
}
