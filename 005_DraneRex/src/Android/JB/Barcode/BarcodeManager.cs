/*
 * Exposes the Java class android/jb/barcode/BarcodeManager and its nested Callback interface to
 * .NET through JNI. Constants copy Java static finals, properties read and write Java static and
 * instance fields, and each method packs its arguments into JNI values and invokes the Java member
 * of the same name through the shared _members table. For each virtual member, a static
 * Get...Handler lazily builds a delegate around an n_ method, so that Java can call a managed
 * override: the n_ method turns raw JNI handles back into managed objects and dispatches to the
 * virtual member. Managed code gets its instance from the static Instance getter. ICallbackInvoker
 * carries scan results: it wraps a Java object that implements Callback and forwards Barcode_Read
 * to it through a cached method ID. The binding itself checks no call order; any sequencing
 * between open, start, stop and close is left to the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Barcode
{
    /// <summary>
    /// Enlace (binding) de la clase Java android.jb.barcode.BarcodeManager de los escáneres
    /// JB. Cada miembro delega en el método o campo Java correspondiente.
    /// </summary>
    [Android.Runtime.Register("android/jb/barcode/BarcodeManager", DoNotGenerateAcw = true)]
    public class BarcodeManager : Java.Lang.Object
    {
        // ── Constantes JB ────────────────────────────────────────────────────
        [Android.Runtime.Register("MODEL_EM3070")]
        public const int ModelEm3070 = 3;
        /// <summary>
        /// Scanner model codes that mirror Java's MODEL_* fields. The values do not follow
        /// declaration order (EM3070 is 3, N4313 is 0), so compare against the named constants
        /// rather than by position. ModelUnkonw is the only negative value.
        /// </summary>
        [Android.Runtime.Register("MODEL_EM3095")]
        public const int ModelEm3095 = 2;
        [Android.Runtime.Register("MODEL_EM3296")]
        public const int ModelEm3296 = 6;
        [Android.Runtime.Register("MODEL_EM3396")]
        public const int ModelEm3396 = 5;
        [Android.Runtime.Register("MODEL_N3680")]
        public const int ModelN3680 = 4;
        [Android.Runtime.Register("MODEL_N4313")]
        public const int ModelN4313 = 0;
        [Android.Runtime.Register("MODEL_SE955")]
        public const int ModelSe955 = 1;
        [Android.Runtime.Register("MODEL_TOT2D03")]
        public const int ModelTot2d03 = 7;
        [Android.Runtime.Register("MODEL_UNKONW")]
        public const int ModelUnkonw = -1;

        /// <summary>
        /// Protocol codes run from 0 to 16, plus -1. Every model has a Default entry and a second
        /// Protocol or Codeid entry; N3680 has Codeid instead of Protocol, and N4313 has all three
        /// (0, 1, 2). These are C# const values, so they are compiled into calling assemblies and
        /// must be kept in step with the Java fields by hand.
        /// </summary>
        [Android.Runtime.Register("Protocol_EM3070_Default")]
        public const int ProtocolEM3070Default = 7;
        [Android.Runtime.Register("Protocol_EM3070_Protocol")]
        public const int ProtocolEM3070Protocol = 8;
        [Android.Runtime.Register("Protocol_EM3095_Default")]
        public const int ProtocolEM3095Default = 5;
        [Android.Runtime.Register("Protocol_EM3095_Protocol")]
        public const int ProtocolEM3095Protocol = 6;
        [Android.Runtime.Register("Protocol_EM3296_Default")]
        public const int ProtocolEM3296Default = 11;
        [Android.Runtime.Register("Protocol_EM3296_Protocol")]
        public const int ProtocolEM3296Protocol = 12;
        [Android.Runtime.Register("Protocol_EM3396_Default")]
        public const int ProtocolEM3396Default = 13;
        [Android.Runtime.Register("Protocol_EM3396_Protocol")]
        public const int ProtocolEM3396Protocol = 14;
        [Android.Runtime.Register("Protocol_N3680_Codeid")]
        public const int ProtocolN3680Codeid = 10;
        [Android.Runtime.Register("Protocol_N3680_Default")]
        public const int ProtocolN3680Default = 9;
        [Android.Runtime.Register("Protocol_N4313_Codeid")]
        public const int ProtocolN4313Codeid = 2;
        [Android.Runtime.Register("Protocol_N4313_Default")]
        public const int ProtocolN4313Default = 0;
        [Android.Runtime.Register("Protocol_N4313_Protocol")]
        public const int ProtocolN4313Protocol = 1;
        [Android.Runtime.Register("Protocol_SE955_Default")]
        public const int ProtocolSE955Default = 3;
        [Android.Runtime.Register("Protocol_SE955_Protocol")]
        public const int ProtocolSE955Protocol = 4;
        [Android.Runtime.Register("Protocol_TOT2D03_Default")]
        public const int ProtocolTOT2D03Default = 15;
        [Android.Runtime.Register("Protocol_TOT2D03_Protocol")]
        public const int ProtocolTOT2D03Protocol = 16;
        [Android.Runtime.Register("Protocol_UNKONW")]
        public const int ProtocolUNKONW = -1;

        /// <summary>
        /// A constant string exposed under the Java field name TAG; nothing in this binding reads
        /// it.
        /// </summary>
        [Android.Runtime.Register("TAG")]
        public const string Tag = "BarcodeManager";

        /// <summary>
        /// Each cached delegate is null until its Get...Handler first runs, then holds one delegate
        /// for the rest of the process. Every Java-overridable member has its own field here.
        /// </summary>
        static Delegate? cb_isSerialPort_isOpen;
        static Delegate? cb_getScanIsReturnFactory;
        static Delegate? cb_setScanIsReturnFactory_Z;
        static Delegate? cb_getScan_count;
        static Delegate? cb_getScannerModel;
        static Delegate? cb_setScannerModel_I;
        static Delegate? cb_Barcode_Close;
        static Delegate? cb_Barcode_Continue_Start_J;
        static Delegate? cb_Barcode_Continue_Stop;
        static Delegate? cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_;
        static Delegate? cb_Barcode_Start;
        static Delegate? cb_Barcode_Stop;
        static Delegate? cb_autoChoiseScanPrefix;
        static Delegate? cb_checkScannerModelSetting_380A;
        static Delegate? cb_checkScannerModelSetting_380K;
        static Delegate? cb_clearScan_count;
        static Delegate? cb_initScanProtocol;
        static Delegate? cb_setCallback_Landroid_jb_barcode_BarcodeManager_Callback_;
        static Delegate? cb_setCodeOnOff_Ljava_lang_String_;
        static Delegate? cb_setScanPrefix;
        static Delegate? cb_setScanTime_J;
        static Delegate? cb_writeCommand_arrayB;

        /// <summary>
        /// Member table keyed by Java name plus JNI signature. Every field access and method call
        /// in the class goes through it. The "name.signature" strings must match the Java class
        /// exactly, otherwise the lookup fails only when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("android/jb/barcode/BarcodeManager", typeof(BarcodeManager));

        /// <summary>
        /// JNI handle of the Java class, taken from the peer table. It is what ThresholdClass
        /// reports for this binding.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The three overrides below tell the base Java.Lang.Object which member table, Java class
        /// and managed type belong to this binding.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Static byte[] field code_all_off ("[B" in JNI notation).
        /// </summary>
        [Android.Runtime.Register("code_all_off")]
        public static IList<byte> CodeAllOff
        {
            get
            {
                // GetObjectValue yields a local reference; TransferLocalRef hands it to the
                // JavaArray wrapper, so the caller does not delete it.
                return JavaArray<byte>.FromJniHandle(_members.StaticFields.GetObjectValue("code_all_off.[B").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter copies value into a new local Java array, stores it in the static
                // field, and then drops the local reference in finally. The field keeps its own
                // reference, so the drop does not undo the store.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("code_all_off.[B", new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern as CodeAllOff, applied to the static byte[] field code_all_on.
        /// </summary>
        [Android.Runtime.Register("code_all_on")]
        public static IList<byte> CodeAllOn
        {
            get
            {
                return JavaArray<byte>.FromJniHandle(_members.StaticFields.GetObjectValue("code_all_on.[B").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("code_all_on.[B", new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Static boolean field isContinues. It is a primitive, so no references need creating or
        /// releasing in either accessor.
        /// </summary>
        [Android.Runtime.Register("isContinues")]
        public static bool IsContinues
        {
            get { return _members.StaticFields.GetBooleanValue("isContinues.Z"); }
            set { _members.StaticFields.SetValue("isContinues.Z", value); }
        }

        /// <summary>
        /// Static String field MODELS. The getter turns the returned local reference into a managed
        /// string and releases it. The setter creates a local Java string, stores it, and deletes
        /// the local reference in finally.
        /// </summary>
        [Android.Runtime.Register("MODELS")]
        public static string Models
        {
            get
            {
                return JNIEnv.GetString(_members.StaticFields.GetObjectValue("MODELS.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue("MODELS.Ljava/lang/String;", new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Protected instance field mOutputStream on this object, reachable only from subclasses.
        /// The getter wraps the Java OutputStream as a .NET Stream through OutputStreamInvoker. The
        /// setter goes the other way through OutputStreamAdapter, then deletes the temporary local
        /// reference.
        /// </summary>
        [Android.Runtime.Register("mOutputStream")]
        protected System.IO.Stream MOutputStream
        {
            get
            {
                return OutputStreamInvoker.FromJniHandle(_members.InstanceFields.GetObjectValue("mOutputStream.Ljava/io/OutputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = OutputStreamAdapter.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mOutputStream.Ljava/io/OutputStream;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Protected instance field mSerialPort, typed with the Android_serialport_api binding.
        /// GetObject maps the Java handle to its managed peer. The setter passes the peer's handle
        /// back and releases the local reference afterwards.
        /// </summary>
        [Android.Runtime.Register("mSerialPort")]
        protected global::Android_serialport_api.SerialPort MSerialPort
        {
            get
            {
                return Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPort>(_members.InstanceFields.GetObjectValue("mSerialPort.Landroid_serialport_api/SerialPort;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mSerialPort.Landroid_serialport_api/SerialPort;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Activation constructor used when wrapping an existing Java handle; transfer says whether
        /// the wrapper takes over that reference. There is no public constructor, so managed code
        /// obtains instances through Instance.
        /// </summary>
        protected BarcodeManager(nint javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        // ── Instancia única ──────────────────────────────────────────────────
        public static unsafe BarcodeManager Instance
        {
            // Each read calls Java's static getInstance() and wraps the returned local reference.
            // Whether two reads give the same Java object depends on that Java method.
            [Android.Runtime.Register("getInstance", "()Landroid/jb/barcode/BarcodeManager;", "")]
            get
            {
                return Java.Lang.Object.GetObject<BarcodeManager>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Landroid/jb/barcode/BarcodeManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates the delegate Java uses to reach n_IsSerialPort_isOpen when a managed
        /// subclass overrides the property. Every Get...Handler in this class follows the same
        /// create-once-then-reuse pattern.
        /// </summary>
        static Delegate GetIsSerialPort_isOpenHandler()
        {
            if (cb_isSerialPort_isOpen == null)
                cb_isSerialPort_isOpen = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsSerialPort_isOpen));
            return cb_isSerialPort_isOpen;
        }

        /// <summary>
        /// Entry point called from Java. native__this belongs to the JNI call frame, so it is
        /// wrapped with DoNotTransfer. The result goes through the virtual property, so a subclass
        /// override answers instead of the Java code.
        /// </summary>
        static bool n_IsSerialPort_isOpen(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this!.IsSerialPort_isOpen;
        }

        /// <summary>
        /// Read-only; the call passes null arguments because the Java method takes none ("()Z").
        /// </summary>
        public virtual unsafe bool IsSerialPort_isOpen
        {
            [Android.Runtime.Register("isSerialPort_isOpen", "()Z", "GetIsSerialPort_isOpenHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSerialPort_isOpen.()Z", this, null); }
        }

        /// <summary>
        /// Handler for the getter half of ScanIsReturnFactory; the setter has its own handler just
        /// below.
        /// </summary>
        static Delegate GetGetScanIsReturnFactoryHandler()
        {
            if (cb_getScanIsReturnFactory == null)
                cb_getScanIsReturnFactory = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetScanIsReturnFactory));
            return cb_getScanIsReturnFactory;
        }

        /// <summary>
        /// Forwards Java's getScanIsReturnFactory() to the managed getter, so a subclass override
        /// is used.
        /// </summary>
        static bool n_GetScanIsReturnFactory(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this!.ScanIsReturnFactory;
        }

        static Delegate GetSetScanIsReturnFactory_ZHandler()
        {
            if (cb_setScanIsReturnFactory_Z == null)
                cb_setScanIsReturnFactory_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetScanIsReturnFactory_Z));
            return cb_setScanIsReturnFactory_Z;
        }

        /// <summary>
        /// Forwards Java's setScanIsReturnFactory(boolean) to the managed setter; b is the Java
        /// boolean unchanged.
        /// </summary>
        static void n_SetScanIsReturnFactory_Z(nint jnienv, nint native__this, bool b)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.ScanIsReturnFactory = b;
        }

        /// <summary>
        /// One managed property maps to two Java methods, getScanIsReturnFactory and
        /// setScanIsReturnFactory, each registered on its own accessor.
        /// </summary>
        public virtual unsafe bool ScanIsReturnFactory
        {
            [Android.Runtime.Register("getScanIsReturnFactory", "()Z", "GetGetScanIsReturnFactoryHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("getScanIsReturnFactory.()Z", this, null); }
            [Android.Runtime.Register("setScanIsReturnFactory", "(Z)V", "GetSetScanIsReturnFactory_ZHandler")]
            set
            {
                // The one-slot argument block is stack memory that lives only for this call. That
                // is enough because the JNI invocation completes before the setter returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScanIsReturnFactory.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Handler used when a subclass overrides Scan_count.
        /// </summary>
        static Delegate GetGetScan_countHandler()
        {
            if (cb_getScan_count == null)
                cb_getScan_count = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetScan_count));
            return cb_getScan_count;
        }

        /// <summary>
        /// Java's getScan_count() routed to the managed, possibly overridden, Scan_count.
        /// </summary>
        static int n_GetScan_count(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this!.Scan_count;
        }

        /// <summary>
        /// Read-only in this binding. Resetting goes through the separate ClearScan_count method,
        /// not a setter.
        /// </summary>
        public virtual unsafe int Scan_count
        {
            [Android.Runtime.Register("getScan_count", "()I", "GetGetScan_countHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getScan_count.()I", this, null); }
        }

        /// <summary>
        /// Handler for the getter of ScannerModel.
        /// </summary>
        static Delegate GetGetScannerModelHandler()
        {
            if (cb_getScannerModel == null)
                cb_getScannerModel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetScannerModel));
            return cb_getScannerModel;
        }

        /// <summary>
        /// Returns whatever int the managed ScannerModel getter produces to the Java caller.
        /// </summary>
        static int n_GetScannerModel(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this!.ScannerModel;
        }

        /// <summary>
        /// Handler for the setter of ScannerModel.
        /// </summary>
        static Delegate GetSetScannerModel_IHandler()
        {
            if (cb_setScannerModel_I == null)
                cb_setScannerModel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetScannerModel_I));
            return cb_setScannerModel_I;
        }

        /// <summary>
        /// Passes the Java int straight to the managed setter, with no check against the Model*
        /// constants.
        /// </summary>
        static void n_SetScannerModel_I(nint jnienv, nint native__this, int model)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.ScannerModel = model;
        }

        /// <summary>
        /// Takes and returns a plain int. Nothing here restricts it to the Model* values, so any
        /// int, including -1, reaches Java's setScannerModel.
        /// </summary>
        public virtual unsafe int ScannerModel
        {
            [Android.Runtime.Register("getScannerModel", "()I", "GetGetScannerModelHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getScannerModel.()I", this, null); }
            [Android.Runtime.Register("setScannerModel", "(I)V", "GetSetScannerModel_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScannerModel.(I)V", this, __args);
            }
        }

        // ── Métodos de instancia ─────────────────────────────────────────────
        static Delegate GetBarcode_CloseHandler()
        {
            // Create-once delegate for overriding Barcode_Close.
            if (cb_Barcode_Close == null)
                cb_Barcode_Close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Barcode_Close));
            return cb_Barcode_Close;
        }

        /// <summary>
        /// Java-to-managed path for Barcode_Close; it takes no arguments beyond the instance.
        /// </summary>
        static void n_Barcode_Close(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.Barcode_Close();
        }

        /// <summary>
        /// Calls the Java method with no arguments ("()V").
        /// </summary>
        [Android.Runtime.Register("Barcode_Close", "()V", "GetBarcode_CloseHandler")]
        public virtual unsafe void Barcode_Close()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("Barcode_Close.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding Barcode_Continue_Start.
        /// </summary>
        static Delegate GetBarcode_Continue_Start_JHandler()
        {
            if (cb_Barcode_Continue_Start_J == null)
                cb_Barcode_Continue_Start_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_Barcode_Continue_Start_J));
            return cb_Barcode_Continue_Start_J;
        }

        /// <summary>
        /// time arrives as a Java long and is passed on unchanged.
        /// </summary>
        static void n_Barcode_Continue_Start_J(nint jnienv, nint native__this, long time)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.Barcode_Continue_Start(time);
        }

        /// <summary>
        /// time is sent as a Java long ("J"); this binding does no conversion or range check on it.
        /// </summary>
        [Android.Runtime.Register("Barcode_Continue_Start", "(J)V", "GetBarcode_Continue_Start_JHandler")]
        public virtual unsafe void Barcode_Continue_Start(long time)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(time);
            _members.InstanceMethods.InvokeVirtualVoidMethod("Barcode_Continue_Start.(J)V", this, __args);
        }

        /// <summary>
        /// Create-once delegate for overriding Barcode_Continue_Stop.
        /// </summary>
        static Delegate GetBarcode_Continue_StopHandler()
        {
            if (cb_Barcode_Continue_Stop == null)
                cb_Barcode_Continue_Stop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Barcode_Continue_Stop));
            return cb_Barcode_Continue_Stop;
        }

        /// <summary>
        /// Java-to-managed path for Barcode_Continue_Stop.
        /// </summary>
        static void n_Barcode_Continue_Stop(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.Barcode_Continue_Stop();
        }

        /// <summary>
        /// Calls the Java method with no arguments.
        /// </summary>
        [Android.Runtime.Register("Barcode_Continue_Stop", "()V", "GetBarcode_Continue_StopHandler")]
        public virtual unsafe void Barcode_Continue_Stop()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("Barcode_Continue_Stop.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding Barcode_Open; the delegate type takes two object
        /// handles (the "LL" in its name).
        /// </summary>
        static Delegate GetBarcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_Handler()
        {
            if (cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_ == null)
                cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_));
            return cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_;
        }

        /// <summary>
        /// Both object arguments are wrapped with DoNotTransfer, because their references stay
        /// owned by the JNI frame of the incoming call.
        /// </summary>
        static void n_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_(nint jnienv, nint native__this, nint native_context, nint native_dataReceive)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var dataReceive = Java.Lang.Object.GetObject<ICallback>(native_dataReceive, JniHandleOwnership.DoNotTransfer);
            __this!.Barcode_Open(context, dataReceive);
        }

        /// <summary>
        /// JNI signature: a Context and a BarcodeManager$Callback, returning void.
        /// </summary>
        [Android.Runtime.Register("Barcode_Open", "(Landroid/content/Context;Landroid/jb/barcode/BarcodeManager$Callback;)V", "GetBarcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_Handler")]
        public virtual unsafe void Barcode_Open(Android.Content.Context? context, ICallback? dataReceive)
        {
            try
            {
                // Two argument slots, one for each parameter. A null context or callback becomes
                // IntPtr.Zero, which Java receives as null. dataReceive is cast to
                // Java.Lang.Object to get its handle, so a non-null callback must be a
                // Java.Lang.Object subclass, such as ICallbackInvoker; otherwise the cast throws
                // InvalidCastException.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(dataReceive == null ? IntPtr.Zero : ((Java.Lang.Object)dataReceive).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("Barcode_Open.(Landroid/content/Context;Landroid/jb/barcode/BarcodeManager$Callback;)V", this, __args);
            }
            finally
            {
                // Keeps both managed wrappers reachable until the Java call has returned, so a
                // finalizer cannot release their handles while Java is still using them in this
                // call.
                GC.KeepAlive(context);
                GC.KeepAlive(dataReceive);
            }
        }

        /// <summary>
        /// Create-once delegate for overriding Barcode_Start.
        /// </summary>
        static Delegate GetBarcode_StartHandler()
        {
            if (cb_Barcode_Start == null)
                cb_Barcode_Start = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Barcode_Start));
            return cb_Barcode_Start;
        }

        /// <summary>
        /// Java-to-managed path for Barcode_Start.
        /// </summary>
        static void n_Barcode_Start(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.Barcode_Start();
        }

        /// <summary>
        /// No-argument call into the Java Barcode_Start.
        /// </summary>
        [Android.Runtime.Register("Barcode_Start", "()V", "GetBarcode_StartHandler")]
        public virtual unsafe void Barcode_Start()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("Barcode_Start.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding Barcode_Stop.
        /// </summary>
        static Delegate GetBarcode_StopHandler()
        {
            if (cb_Barcode_Stop == null)
                cb_Barcode_Stop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Barcode_Stop));
            return cb_Barcode_Stop;
        }

        /// <summary>
        /// Java-to-managed path for Barcode_Stop.
        /// </summary>
        static void n_Barcode_Stop(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.Barcode_Stop();
        }

        /// <summary>
        /// No-argument call into the Java Barcode_Stop.
        /// </summary>
        [Android.Runtime.Register("Barcode_Stop", "()V", "GetBarcode_StopHandler")]
        public virtual unsafe void Barcode_Stop()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("Barcode_Stop.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding AutoChoiseScanPrefix; the delegate returns an int
        /// ("_I").
        /// </summary>
        static Delegate GetAutoChoiseScanPrefixHandler()
        {
            if (cb_autoChoiseScanPrefix == null)
                cb_autoChoiseScanPrefix = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_AutoChoiseScanPrefix));
            return cb_autoChoiseScanPrefix;
        }

        /// <summary>
        /// Hands the managed method's int result back to Java.
        /// </summary>
        static int n_AutoChoiseScanPrefix(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this!.AutoChoiseScanPrefix();
        }

        /// <summary>
        /// Returns the Java int as is; this binding does not interpret it.
        /// </summary>
        [Android.Runtime.Register("autoChoiseScanPrefix", "()I", "GetAutoChoiseScanPrefixHandler")]
        public virtual unsafe int AutoChoiseScanPrefix()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("autoChoiseScanPrefix.()I", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding CheckScannerModelSetting_380A; its return type is an
        /// object handle ("_L").
        /// </summary>
        static Delegate GetCheckScannerModelSetting_380AHandler()
        {
            if (cb_checkScannerModelSetting_380A == null)
                cb_checkScannerModelSetting_380A = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CheckScannerModelSetting_380A));
            return cb_checkScannerModelSetting_380A;
        }

        /// <summary>
        /// Java expects a String handle back, so the managed result is turned into a new Java
        /// string whose local reference goes back to the JNI caller.
        /// </summary>
        static nint n_CheckScannerModelSetting_380A(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this!.CheckScannerModelSetting_380A());
        }

        [Android.Runtime.Register("checkScannerModelSetting_380A", "()Ljava/lang/String;", "GetCheckScannerModelSetting_380AHandler")]
        public virtual unsafe string CheckScannerModelSetting_380A()
        {
            // The returned local reference is handed to GetString with TransferLocalRef, which
            // converts it and releases it. The ! only silences the nullable warning and adds no
            // runtime check.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("checkScannerModelSetting_380A.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Same pattern as the 380A handler, for CheckScannerModelSetting_380K.
        /// </summary>
        static Delegate GetCheckScannerModelSetting_380KHandler()
        {
            if (cb_checkScannerModelSetting_380K == null)
                cb_checkScannerModelSetting_380K = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CheckScannerModelSetting_380K));
            return cb_checkScannerModelSetting_380K;
        }

        /// <summary>
        /// Converts the managed string result into a new Java string for the caller.
        /// </summary>
        static nint n_CheckScannerModelSetting_380K(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this!.CheckScannerModelSetting_380K());
        }

        /// <summary>
        /// Same conversion as CheckScannerModelSetting_380A; only the Java method name differs.
        /// </summary>
        [Android.Runtime.Register("checkScannerModelSetting_380K", "()Ljava/lang/String;", "GetCheckScannerModelSetting_380KHandler")]
        public virtual unsafe string CheckScannerModelSetting_380K()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("checkScannerModelSetting_380K.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Create-once delegate for overriding ClearScan_count.
        /// </summary>
        static Delegate GetClearScan_countHandler()
        {
            if (cb_clearScan_count == null)
                cb_clearScan_count = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearScan_count));
            return cb_clearScan_count;
        }

        /// <summary>
        /// Java-to-managed path for ClearScan_count.
        /// </summary>
        static void n_ClearScan_count(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.ClearScan_count();
        }

        /// <summary>
        /// No-argument call into the Java clearScan_count.
        /// </summary>
        [Android.Runtime.Register("clearScan_count", "()V", "GetClearScan_countHandler")]
        public virtual unsafe void ClearScan_count()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearScan_count.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding InitScanProtocol.
        /// </summary>
        static Delegate GetInitScanProtocolHandler()
        {
            if (cb_initScanProtocol == null)
                cb_initScanProtocol = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_InitScanProtocol));
            return cb_initScanProtocol;
        }

        /// <summary>
        /// Java-to-managed path for InitScanProtocol.
        /// </summary>
        static void n_InitScanProtocol(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.InitScanProtocol();
        }

        /// <summary>
        /// No-argument call into the Java initScanProtocol.
        /// </summary>
        [Android.Runtime.Register("initScanProtocol", "()V", "GetInitScanProtocolHandler")]
        public virtual unsafe void InitScanProtocol()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("initScanProtocol.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding SetCallback; it takes one object handle.
        /// </summary>
        static Delegate GetSetCallback_Landroid_jb_barcode_BarcodeManager_Callback_Handler()
        {
            if (cb_setCallback_Landroid_jb_barcode_BarcodeManager_Callback_ == null)
                cb_setCallback_Landroid_jb_barcode_BarcodeManager_Callback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCallback_Landroid_jb_barcode_BarcodeManager_Callback_));
            return cb_setCallback_Landroid_jb_barcode_BarcodeManager_Callback_;
        }

        /// <summary>
        /// Wraps the incoming callback handle, without taking ownership, as an ICallback before
        /// dispatching.
        /// </summary>
        static void n_SetCallback_Landroid_jb_barcode_BarcodeManager_Callback_(nint jnienv, nint native__this, nint native__callback)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<ICallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this!.SetCallback(callback);
        }

        /// <summary>
        /// Same argument handling as Barcode_Open's callback: null is sent as Java null, and a
        /// non-null callback must be a Java.Lang.Object subclass.
        /// </summary>
        [Android.Runtime.Register("setCallback", "(Landroid/jb/barcode/BarcodeManager$Callback;)V", "GetSetCallback_Landroid_jb_barcode_BarcodeManager_Callback_Handler")]
        public virtual unsafe void SetCallback(ICallback? callback)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCallback.(Landroid/jb/barcode/BarcodeManager$Callback;)V", this, __args);
            }
            finally
            {
                // Keeps the callback wrapper alive until Java has returned from setCallback.
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Create-once delegate for overriding SetCodeOnOff; it takes one object handle and returns
        /// a boolean.
        /// </summary>
        static Delegate GetSetCodeOnOff_Ljava_lang_String_Handler()
        {
            if (cb_setCodeOnOff_Ljava_lang_String_ == null)
                cb_setCodeOnOff_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_SetCodeOnOff_Ljava_lang_String_));
            return cb_setCodeOnOff_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string argument is converted to a managed string without taking ownership, then
        /// the managed method's bool is returned to Java.
        /// </summary>
        static bool n_SetCodeOnOff_Ljava_lang_String_(nint jnienv, nint native__this, nint native_code)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            return __this!.SetCodeOnOff(code);
        }

        /// <summary>
        /// JNI signature: takes a String and returns a boolean.
        /// </summary>
        [Android.Runtime.Register("setCodeOnOff", "(Ljava/lang/String;)Z", "GetSetCodeOnOff_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetCodeOnOff(string? code)
        {
            // A new local Java string is created for the call and deleted in finally, so it is
            // released even when the Java method throws.
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_code);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setCodeOnOff.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        /// <summary>
        /// Static, so its Register entry names no handler: a static method cannot be overridden
        /// from a managed subclass. It goes through StaticMethods rather than InstanceMethods.
        /// </summary>
        [Android.Runtime.Register("setIsReceive", "(Z)V", "")]
        public static unsafe void SetIsReceive(bool b)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(b);
            _members.StaticMethods.InvokeVoidMethod("setIsReceive.(Z)V", __args);
        }

        /// <summary>
        /// Create-once delegate for overriding SetScanPrefix.
        /// </summary>
        static Delegate GetSetScanPrefixHandler()
        {
            if (cb_setScanPrefix == null)
                cb_setScanPrefix = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SetScanPrefix));
            return cb_setScanPrefix;
        }

        /// <summary>
        /// Java-to-managed path for SetScanPrefix.
        /// </summary>
        static void n_SetScanPrefix(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.SetScanPrefix();
        }

        /// <summary>
        /// No-argument call into the Java setScanPrefix.
        /// </summary>
        [Android.Runtime.Register("setScanPrefix", "()V", "GetSetScanPrefixHandler")]
        public virtual unsafe void SetScanPrefix()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScanPrefix.()V", this, null);
        }

        /// <summary>
        /// Create-once delegate for overriding SetScanTime; it takes a long ("J").
        /// </summary>
        static Delegate GetSetScanTime_JHandler()
        {
            if (cb_setScanTime_J == null)
                cb_setScanTime_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_SetScanTime_J));
            return cb_setScanTime_J;
        }

        /// <summary>
        /// time is passed from Java to the managed override unchanged.
        /// </summary>
        static void n_SetScanTime_J(nint jnienv, nint native__this, long time)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.SetScanTime(time);
        }

        /// <summary>
        /// time is sent to Java as a long; this binding does no conversion or range check.
        /// </summary>
        [Android.Runtime.Register("setScanTime", "(J)V", "GetSetScanTime_JHandler")]
        public virtual unsafe void SetScanTime(long time)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(time);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScanTime.(J)V", this, __args);
        }

        /// <summary>
        /// Create-once delegate for overriding WriteCommand; it takes one array handle.
        /// </summary>
        static Delegate GetWriteCommand_arrayBHandler()
        {
            if (cb_writeCommand_arrayB == null)
                cb_writeCommand_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_WriteCommand_arrayB));
            return cb_writeCommand_arrayB;
        }

        /// <summary>
        /// GetArray copies the Java array into a new managed byte[]; the managed override then
        /// works on that copy.
        /// </summary>
        static void n_WriteCommand_arrayB(nint jnienv, nint native__this, nint native_b)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var b = (byte[]?)JNIEnv.GetArray(native_b, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this!.WriteCommand(b);
            // After the override returns, the managed copy is written back into the Java array, so
            // the Java caller sees any bytes the override changed.
            if (b != null)
                JNIEnv.CopyArray(b, native_b);
        }

        /// <summary>
        /// JNI signature: takes a byte[] and returns void.
        /// </summary>
        [Android.Runtime.Register("writeCommand", "([B)V", "GetWriteCommand_arrayBHandler")]
        public virtual unsafe void WriteCommand(byte[]? b)
        {
            // NewArray copies b into a new Java array for the call. For b = {0x01, 0x02}, Java
            // receives a fresh two-element array; if Java sets element 0 to 0x05, the copy-back in
            // finally leaves b as {0x05, 0x02}.
            IntPtr native_b = JNIEnv.NewArray(b);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeCommand.([B)V", this, __args);
            }
            finally
            {
                // The copy-back and the local reference deletion both run only when b is non-null.
                // KeepAlive then holds b until the whole exchange is finished.
                if (b != null)
                {
                    JNIEnv.CopyArray(native_b, b);
                    JNIEnv.DeleteLocalRef(native_b);
                }
                GC.KeepAlive(b);
            }
        }

        // ── Callback interface del propio BarcodeManager ─────────────────────
        [global::Android.Runtime.Register("android/jb/barcode/BarcodeManager$Callback", "", "Android.JB.Barcode.BarcodeManager/ICallbackInvoker")]
        public interface ICallback : global::Android.Runtime.IJavaObject
        {
            /// <summary>
            /// JNI signature: a byte[], a String and an int, returning void. The handler string
            /// points Java at the invoker's static delegate factory.
            /// </summary>
            [Android.Runtime.Register("Barcode_Read", "([BLjava/lang/String;I)V", "GetBarcode_Read_arrayBLjava_lang_String_IHandler:Android.JB.Barcode.BarcodeManager/ICallbackInvoker, DraneRex")]
            void Barcode_Read(byte[] p0, string? p1, int p2);
        }

        /// <summary>
        /// Wraps a Java object that implements Callback so managed code can call it as an
        /// ICallback. ThresholdClass reports the wrapped object's own runtime class, held in
        /// class_ref, rather than the interface.
        /// </summary>
        [global::Android.Runtime.Register("android/jb/barcode/BarcodeManager$Callback", DoNotGenerateAcw = true)]
        internal class ICallbackInvoker : Java.Lang.Object, ICallback
        {
            /// <summary>
            /// Member table for the interface type; it serves JniPeerMembers and the instanceof
            /// check in Validate.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("android/jb/barcode/BarcodeManager$Callback", typeof(ICallbackInvoker));

            /// <summary>
            /// Handle of the Callback interface class itself, used only by Validate.
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// Global reference to the concrete class of the wrapped object. It is set in the
            /// constructor, used for the method-ID lookup, and released in Dispose.
            /// </summary>
            private nint class_ref;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => class_ref;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Convenience wrapper that maps a Java handle to an ICallback peer with the given
            /// ownership.
            /// </summary>
            public static ICallback? GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ICallback>(handle, transfer);
            }
            /// <summary>
            /// Runs inside the base-constructor argument, so a handle whose object does not
            /// implement Callback is rejected with InvalidCastException before the constructor body
            /// runs.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'android.jb.barcode.BarcodeManager.Callback'.");
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference at most once. Zeroing it makes a repeated Dispose
            /// skip the delete, then the base class releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that would become invalid when the current
            /// JNI frame ends. It is promoted to a global reference for the wrapper's lifetime, and
            /// the local one is deleted straight away.
            /// </summary>
            public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// The delegate cache is shared by all invokers. The method ID is stored per instance
            /// and looked up on the first Barcode_Read.
            /// </summary>
            static Delegate? cb_Barcode_Read_arrayBLjava_lang_String_I;
            IntPtr id_Barcode_Read_arrayBLjava_lang_String_I;

            /// <summary>
            /// Create-once delegate through which Java reaches
            /// n_Barcode_Read_arrayBLjava_lang_String_I for managed ICallback implementations.
            /// </summary>
            static Delegate GetBarcode_Read_arrayBLjava_lang_String_IHandler()
            {
                if (cb_Barcode_Read_arrayBLjava_lang_String_I == null)
                    cb_Barcode_Read_arrayBLjava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_Barcode_Read_arrayBLjava_lang_String_I));
                return cb_Barcode_Read_arrayBLjava_lang_String_I;
            }

            /// <summary>
            /// Java-to-managed entry: the byte array is copied into a new managed array and the
            /// string is converted, both without taking ownership. After the managed Barcode_Read
            /// returns, the array copy is written back so the Java caller sees any changes.
            /// </summary>
            static void n_Barcode_Read_arrayBLjava_lang_String_I(nint jnienv, nint native__this, nint native_p0, nint native_p1, int p2)
            {
                var __this = Java.Lang.Object.GetObject<ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte))!;
                var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                __this!.Barcode_Read(p0, p1, p2);
                if (p0 != null)
                    JNIEnv.CopyArray(p0, native_p0);
            }

            /// <summary>
            /// Managed-to-Java call. The method ID is resolved against the wrapped object's class
            /// on first use and reused afterwards. The three arguments go in JValue slots in
            /// signature order: array, string, int.
            /// </summary>
            public unsafe void Barcode_Read(byte[] p0, string? p1, int p2)
            {
                if (id_Barcode_Read_arrayBLjava_lang_String_I == IntPtr.Zero)
                    id_Barcode_Read_arrayBLjava_lang_String_I = JNIEnv.GetMethodID(class_ref, "Barcode_Read", "([BLjava/lang/String;I)V");
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                IntPtr native_p1 = JNIEnv.NewString(p1);
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(p2);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_Barcode_Read_arrayBLjava_lang_String_I, __args);
                // Copies the Java array back into p0, so edits made by the Java implementation
                // appear in the caller's array, then frees the array's local reference. The
                // string's local reference is freed just after.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
