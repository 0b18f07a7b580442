/*
 * Binds the Java class android/device/ScanDevice to C#. Each managed member forwards to the Java
 * method with the same name and JNI signature through one shared JniPeerMembers table. Outward
 * calls pack any int arguments into a stack-allocated JniArgumentValue array and return the Java
 * boolean or int result unchanged. Inward calls come from Java when a managed subclass overrides a
 * virtual member: a lazily cached delegate wraps a static n_ handler, which finds the managed peer
 * and calls the overriding property or method. Instance members need a Java object first, from
 * either constructor; ToHexString is static and needs none.
 */
using System;
using App = Android.App;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
    /// <summary>
    /// The Register attribute ties this class to the Java type name, which must match the name
    /// given to _members below. DoNotGenerateAcw means no Java wrapper class is produced for
    /// ScanDevice itself, so the existing Java class is used as it stands.
    /// </summary>
    [global::Android.Runtime.Register("android/device/ScanDevice", DoNotGenerateAcw = true)]
    public class ScanDevice : global::Java.Lang.Object
    {
        /// <summary>
        /// Hides the inherited class_ref with the JNI class reference for
        /// android/device/ScanDevice. The reference is read from the shared _members table rather
        /// than stored in a field of its own.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Per-type table that resolves the Java class and caches method IDs under
        /// "name.descriptor" keys such as "openScan.()Z". Every call in this class goes through it,
        /// so a typo in any key string only fails when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("android/device/ScanDevice", typeof(ScanDevice));

        /// <summary>
        /// Hands the shared table to the Java.Lang.Object base, so base-class machinery resolves
        /// members against android/device/ScanDevice rather than a parent Java type.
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
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// stands for. The base class compares them with the runtime type to tell a plain
        /// ScanDevice from a managed subclass when deciding how to dispatch a call.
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
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected ScanDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The "()V" descriptor marks the Java no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ScanDevice() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when the runtime is building this managed object for a
            // Java instance that exists. Returning early keeps a second Java object from being
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(ScanDevice) lets a managed subclass have its
            // own Java class instantiated. The null argument pointer matches the empty "()V"
            // parameter list.
            JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // SetHandle takes ownership of the new local reference. This ties the Java object to
            // this managed instance before the Java constructor is finished.
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction only after the handle is registered. Any callback from Java
            // during construction can then find this managed object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate, built on first request and reused afterwards. Each virtual
        /// member below has one such field paired with a Get…Handler method and an n_ handler.
        /// </summary>
        static Delegate cb_isScanOpened;

        /// <summary>
        /// Named as the third argument of the Register attribute on IsScanOpened. The runtime asks
        /// for this delegate when it registers native methods for a managed subclass that overrides
        /// the property.
        /// </summary>
        static Delegate GetIsScanOpenedHandler()
        {
            if (cb_isScanOpened == null)
                cb_isScanOpened = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsScanOpened);
            return cb_isScanOpened;
        }

        /// <summary>
        /// Entry point from Java, which passes raw JNI values for the environment and the object.
        /// DoNotTransfer leaves the reference with the caller. The call goes through the virtual
        /// property, so a managed override supplies the answer.
        /// </summary>
        static bool n_IsScanOpened(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsScanOpened;
        }

        /// <summary>
        /// Read-only view of the Java isScanOpened result. It is queried afresh on every access and
        /// is not cached on the managed side.
        /// </summary>
        public virtual unsafe bool IsScanOpened
        {
            [Register("isScanOpened", "()Z", "GetIsScanOpenedHandler")]
            get
            {
                // The key is the method name plus its JNI descriptor: no parameters, boolean
                // result. The null argument pointer matches the empty parameter list.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isScanOpened.()Z", this, null);
            }
        }

        static Delegate cb_getOutScanMode;

        static Delegate GetGetOutScanModeHandler()
        {
            if (cb_getOutScanMode == null)
                cb_getOutScanMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetOutScanMode);
            return cb_getOutScanMode;
        }

        static int n_GetOutScanMode(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the int from the managed property to Java unchanged.
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OutScanMode;
        }

        public virtual unsafe int OutScanMode
        {
            [Register("getOutScanMode", "()I", "GetGetOutScanModeHandler")]
            get
            {
                // The Java int is returned as is. No range check or mapping to named values is
                // done on the managed side.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getOutScanMode.()I", this, null);
            }
        }

        static Delegate cb_getScanBeepState;

        static Delegate GetGetScanBeepStateHandler()
        {
            if (cb_getScanBeepState == null)
                cb_getScanBeepState = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetScanBeepState);
            return cb_getScanBeepState;
        }

        static bool n_GetScanBeepState(IntPtr jnienv, IntPtr native__this)
        {
            // Forwards the query to the virtual property so a subclass override is what Java sees.
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanBeepState;
        }

        public virtual unsafe bool ScanBeepState
        {
            [Register("getScanBeepState", "()Z", "GetGetScanBeepStateHandler")]
            get
            {
                // Each read crosses into Java; callers polling this in a loop pay one JNI call per
                // read.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getScanBeepState.()Z", this, null);
            }
        }

        static Delegate cb_getScanCodeEnterKeyMode;

        static Delegate GetGetScanCodeEnterKeyModeHandler()
        {
            if (cb_getScanCodeEnterKeyMode == null)
                cb_getScanCodeEnterKeyMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetScanCodeEnterKeyMode);
            return cb_getScanCodeEnterKeyMode;
        }

        static bool n_GetScanCodeEnterKeyMode(IntPtr jnienv, IntPtr native__this)
        {
            // Same inward pattern as the other boolean getters: resolve the peer without taking
            // ownership, then read the property.
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanCodeEnterKeyMode;
        }

        public virtual unsafe bool ScanCodeEnterKeyMode
        {
            [Register("getScanCodeEnterKeyMode", "()Z", "GetGetScanCodeEnterKeyModeHandler")]
            get
            {
                // Boolean getter paired in name with SetScanCodeEnterKey and SetScanCodeNoEnterKey
                // below. Those two setters take no argument, so this property is only read here.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getScanCodeEnterKeyMode.()Z", this, null);
            }
        }

        static Delegate cb_getScanLockState;

        static Delegate GetGetScanLockStateHandler()
        {
            if (cb_getScanLockState == null)
                cb_getScanLockState = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetScanLockState);
            return cb_getScanLockState;
        }

        static bool n_GetScanLockState(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanLockState;
        }

        public virtual unsafe bool ScanLockState
        {
            [Register("getScanLockState", "()Z", "GetGetScanLockStateHandler")]
            get
            {
                // Read-only here. ScanLock and ScanUnlock below are separate method calls that
                // return their own boolean results.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getScanLockState.()Z", this, null);
            }
        }

        static Delegate cb_getScanVibrateState;

        static Delegate GetGetScanVibrateStateHandler()
        {
            if (cb_getScanVibrateState == null)
                cb_getScanVibrateState = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetScanVibrateState);
            return cb_getScanVibrateState;
        }

        static bool n_GetScanVibrateState(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanVibrateState;
        }

        public virtual unsafe bool ScanVibrateState
        {
            [Register("getScanVibrateState", "()Z", "GetGetScanVibrateStateHandler")]
            get
            {
                // Read-only counterpart to SetScanVibrate and SetScanUnVibrate below.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getScanVibrateState.()Z", this, null);
            }
        }

        static Delegate cb_getScannerType;

        static Delegate GetGetScannerTypeHandler()
        {
            if (cb_getScannerType == null)
                cb_getScannerType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetScannerType);
            return cb_getScannerType;
        }

        static int n_GetScannerType(IntPtr jnienv, IntPtr native__this)
        {
            // Getter half of ScannerType's inward calls. The setter has its own delegate and
            // handler because the property is read-write.
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScannerType;
        }

        /// <summary>
        /// Setter callback cache. Its delegate type takes an int and returns nothing, matching the
        /// (I)V descriptor of setScannerType.
        /// </summary>
        static Delegate cb_setScannerType_I;


        static Delegate GetSetScannerType_IHandler()
        {
            if (cb_setScannerType_I == null)
                cb_setScannerType_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetScannerType_I);
            return cb_setScannerType_I;
        }

        static void n_SetScannerType_I(IntPtr jnienv, IntPtr native__this, int type)
        {
            // Assigns through the property, so an overriding setter in a managed subclass runs.
            Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScannerType = type;
        }

        /// <summary>
        /// The only read-write property in this class: the getter maps to getScannerType and the
        /// setter to setScannerType.
        /// </summary>
        public virtual unsafe int ScannerType
        {
            [Register("getScannerType", "()I", "GetGetScannerTypeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getScannerType.()I", this, null);
            }
            [Register("setScannerType", "(I)V", "GetSetScannerType_IHandler")]
            set
            {
                // One stack slot, matching the single int in (I)V. The block lives only for this
                // call, which is why the setter is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // The void descriptor returns nothing. Unlike SetOutScanMode, there is no success
                // flag to check here.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScannerType.(I)V", this, __args);
            }
        }

        static Delegate cb_closeScan;

        static Delegate GetCloseScanHandler()
        {
            if (cb_closeScan == null)
                cb_closeScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_CloseScan);
            return cb_closeScan;
        }

        static bool n_CloseScan(IntPtr jnienv, IntPtr native__this)
        {
            // Calls the virtual method so that an override in a managed subclass handles Java's
            // call.
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseScan();
        }

        [Register("closeScan", "()Z", "GetCloseScanHandler")]
        public virtual unsafe bool CloseScan()
        {
            // Returns the Java boolean from closeScan unchanged. What false means is left to the
            // Java implementation.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("closeScan.()Z", this, null);
        }

        static Delegate cb_getScanOutParameter_I;

        static Delegate GetGetScanOutParameter_IHandler()
        {
            if (cb_getScanOutParameter_I == null)
                cb_getScanOutParameter_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_GetScanOutParameter_I);
            return cb_getScanOutParameter_I;
        }

        /// <summary>
        /// type arrives as a plain Java int and is passed through to the managed method without
        /// conversion.
        /// </summary>
        static int n_GetScanOutParameter_I(IntPtr jnienv, IntPtr native__this, int type)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetScanOutParameter(type);
        }

        [Register("getScanOutParameter", "(I)I", "GetGetScanOutParameter_IHandler")]
        public virtual unsafe int GetScanOutParameter(int type)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(type);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getScanOutParameter.(I)I", this, __args);
        }

        static Delegate cb_openScan;

        static Delegate GetOpenScanHandler()
        {
            if (cb_openScan == null)
                cb_openScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_OpenScan);
            return cb_openScan;
        }

        static bool n_OpenScan(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenScan();
        }

        [Register("openScan", "()Z", "GetOpenScanHandler")]
        public virtual unsafe bool OpenScan()
        {
            // Boolean result of the Java openScan call, passed back unchanged. IsScanOpened can be
            // read afterwards to query the state separately.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("openScan.()Z", this, null);
        }

        static Delegate cb_resetScan;

        static Delegate GetResetScanHandler()
        {
            if (cb_resetScan == null)
                cb_resetScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ResetScan);
            return cb_resetScan;
        }

        static bool n_ResetScan(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetScan();
        }

        [Register("resetScan", "()Z", "GetResetScanHandler")]
        public virtual unsafe bool ResetScan()
        {
            // Forwards to Java resetScan with no arguments and returns its boolean.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("resetScan.()Z", this, null);
        }

        static Delegate cb_scanLock;

        static Delegate GetScanLockHandler()
        {
            if (cb_scanLock == null)
                cb_scanLock = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ScanLock);
            return cb_scanLock;
        }

        static bool n_ScanLock(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanLock();
        }

        [Register("scanLock", "()Z", "GetScanLockHandler")]
        public virtual unsafe bool ScanLock()
        {
            // Each call goes to Java; no lock state is tracked on the managed side, so
            // ScanLockState must be read to learn it.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("scanLock.()Z", this, null);
        }

        static Delegate cb_scanUnlock;

        static Delegate GetScanUnlockHandler()
        {
            if (cb_scanUnlock == null)
                cb_scanUnlock = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ScanUnlock);
            return cb_scanUnlock;
        }

        static bool n_ScanUnlock(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanUnlock();
        }

        [Register("scanUnlock", "()Z", "GetScanUnlockHandler")]
        public virtual unsafe bool ScanUnlock()
        {
            // Counterpart to ScanLock with the same ()Z shape.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("scanUnlock.()Z", this, null);
        }

        static Delegate cb_setOutScanMode_I;

        static Delegate GetSetOutScanMode_IHandler()
        {
            if (cb_setOutScanMode_I == null)
                cb_setOutScanMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_Z)n_SetOutScanMode_I);
            return cb_setOutScanMode_I;
        }

        /// <summary>
        /// The delegate type for this handler takes an int and returns a bool, matching the (I)Z
        /// descriptor. The n_SetScannerType_I handler, by contrast, returns nothing.
        /// </summary>
        static bool n_SetOutScanMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOutScanMode(mode);
        }

        [Register("setOutScanMode", "(I)Z", "GetSetOutScanMode_IHandler")]
        public virtual unsafe bool SetOutScanMode(int mode)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(mode);
            // Returns the boolean from Java, so callers can tell whether the mode change was
            // reported as done.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setOutScanMode.(I)Z", this, __args);
        }

        static Delegate cb_setScanBeep;

        static Delegate GetSetScanBeepHandler()
        {
            if (cb_setScanBeep == null)
                cb_setScanBeep = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SetScanBeep);
            return cb_setScanBeep;
        }

        static bool n_SetScanBeep(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanBeep();
        }

        [Register("setScanBeep", "()Z", "GetSetScanBeepHandler")]
        public virtual unsafe bool SetScanBeep()
        {
            // Takes no argument: beep on and off are separate calls, SetScanBeep and
            // SetScanUnBeep, and ScanBeepState reads the result.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanBeep.()Z", this, null);
        }

        static Delegate cb_setScanCodeEnterKey;

        static Delegate GetSetScanCodeEnterKeyHandler()
        {
            if (cb_setScanCodeEnterKey == null)
                cb_setScanCodeEnterKey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SetScanCodeEnterKey);
            return cb_setScanCodeEnterKey;
        }

        static bool n_SetScanCodeEnterKey(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanCodeEnterKey();
        }

        [Register("setScanCodeEnterKey", "()Z", "GetSetScanCodeEnterKeyHandler")]
        public virtual unsafe bool SetScanCodeEnterKey()
        {
            // Paired with SetScanCodeNoEnterKey; ScanCodeEnterKeyMode reads back which one is in
            // force.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanCodeEnterKey.()Z", this, null);
        }

        static Delegate cb_setScanCodeNoEnterKey;

        static Delegate GetSetScanCodeNoEnterKeyHandler()
        {
            if (cb_setScanCodeNoEnterKey == null)
                cb_setScanCodeNoEnterKey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SetScanCodeNoEnterKey);
            return cb_setScanCodeNoEnterKey;
        }

        static bool n_SetScanCodeNoEnterKey(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanCodeNoEnterKey();
        }

        [Register("setScanCodeNoEnterKey", "()Z", "GetSetScanCodeNoEnterKeyHandler")]
        public virtual unsafe bool SetScanCodeNoEnterKey()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanCodeNoEnterKey.()Z", this, null);
        }

        static Delegate cb_setScanLaserMode_I;

        static Delegate GetSetScanLaserMode_IHandler()
        {
            if (cb_setScanLaserMode_I == null)
                cb_setScanLaserMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetScanLaserMode_I);
            return cb_setScanLaserMode_I;
        }

        /// <summary>
        /// Handler with an int parameter and no result, matching (I)V.
        /// </summary>
        static void n_SetScanLaserMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanLaserMode(mode);
        }

        [Register("setScanLaserMode", "(I)V", "GetSetScanLaserMode_IHandler")]
        public virtual unsafe void SetScanLaserMode(int mode)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(mode);
            // No result is returned, so a caller cannot learn from this call whether the mode was
            // accepted.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScanLaserMode.(I)V", this, __args);
        }

        static Delegate cb_setScanLaserTime_I;

        static Delegate GetSetScanLaserTime_IHandler()
        {
            if (cb_setScanLaserTime_I == null)
                cb_setScanLaserTime_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetScanLaserTime_I);
            return cb_setScanLaserTime_I;
        }

        static void n_SetScanLaserTime_I(IntPtr jnienv, IntPtr native__this, int time)
        {
            Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanLaserTime(time);
        }

        [Register("setScanLaserTime", "(I)V", "GetSetScanLaserTime_IHandler")]
        public virtual unsafe void SetScanLaserTime(int time)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(time);
            // time is passed to Java unchanged. Its unit and valid range are defined by the Java
            // method, not checked here.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScanLaserTime.(I)V", this, __args);
        }

        static Delegate cb_setScanOutParameter_II;

        static Delegate GetSetScanOutParameter_IIHandler()
        {
            if (cb_setScanOutParameter_II == null)
                cb_setScanOutParameter_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_Z)n_SetScanOutParameter_II);
            return cb_setScanOutParameter_II;
        }

        /// <summary>
        /// Receives the two ints in the order Java passes them and forwards them in the same order.
        /// </summary>
        static bool n_SetScanOutParameter_II(IntPtr jnienv, IntPtr native__this, int type, int value)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanOutParameter(type, value);
        }

        [Register("setScanOutParameter", "(II)Z", "GetSetScanOutParameter_IIHandler")]
        public virtual unsafe bool SetScanOutParameter(int type, int value)
        {
            // Two slots filled in (II)Z order: type first, then value. Swapping them would hand
            // each value to the wrong Java parameter.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(type);
            __args[1] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanOutParameter.(II)Z", this, __args);
        }

        static Delegate cb_setScanSameCodeTimeOut_I;

        static Delegate GetSetScanSameCodeTimeOut_IHandler()
        {
            if (cb_setScanSameCodeTimeOut_I == null)
                cb_setScanSameCodeTimeOut_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetScanSameCodeTimeOut_I);
            return cb_setScanSameCodeTimeOut_I;
        }

        static void n_SetScanSameCodeTimeOut_I(IntPtr jnienv, IntPtr native__this, int time)
        {
            Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanSameCodeTimeOut(time);
        }

        [Register("setScanSameCodeTimeOut", "(I)V", "GetSetScanSameCodeTimeOut_IHandler")]
        public virtual unsafe void SetScanSameCodeTimeOut(int time)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(time);
            // Forwards the int as is; any limit on it is enforced, if at all, on the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScanSameCodeTimeOut.(I)V", this, __args);
        }

        static Delegate cb_setScanUnBeep;

        static Delegate GetSetScanUnBeepHandler()
        {
            if (cb_setScanUnBeep == null)
                cb_setScanUnBeep = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SetScanUnBeep);
            return cb_setScanUnBeep;
        }

        static bool n_SetScanUnBeep(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanUnBeep();
        }

        [Register("setScanUnBeep", "()Z", "GetSetScanUnBeepHandler")]
        public virtual unsafe bool SetScanUnBeep()
        {
            // Boolean from Java setScanUnBeep, returned unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanUnBeep.()Z", this, null);
        }

        static Delegate cb_setScanUnVibrate;

        static Delegate GetSetScanUnVibrateHandler()
        {
            if (cb_setScanUnVibrate == null)
                cb_setScanUnVibrate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SetScanUnVibrate);
            return cb_setScanUnVibrate;
        }

        static bool n_SetScanUnVibrate(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanUnVibrate();
        }

        [Register("setScanUnVibrate", "()Z", "GetSetScanUnVibrateHandler")]
        public virtual unsafe bool SetScanUnVibrate()
        {
            // Counterpart to SetScanVibrate; ScanVibrateState reads the resulting state.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanUnVibrate.()Z", this, null);
        }

        static Delegate cb_setScanVibrate;

        static Delegate GetSetScanVibrateHandler()
        {
            if (cb_setScanVibrate == null)
                cb_setScanVibrate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_SetScanVibrate);
            return cb_setScanVibrate;
        }

        static bool n_SetScanVibrate(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanVibrate();
        }

        [Register("setScanVibrate", "()Z", "GetSetScanVibrateHandler")]
        public virtual unsafe bool SetScanVibrate()
        {
            // No argument; vibrate on and off are separate methods rather than one setter taking a
            // flag.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setScanVibrate.()Z", this, null);
        }

        static Delegate cb_startScan;

        static Delegate GetStartScanHandler()
        {
            if (cb_startScan == null)
                cb_startScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_StartScan);
            return cb_startScan;
        }

        static bool n_StartScan(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartScan();
        }

        [Register("startScan", "()Z", "GetStartScanHandler")]
        public virtual unsafe bool StartScan()
        {
            // Starts a scan through Java and returns its boolean.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("startScan.()Z", this, null);
        }

        static Delegate cb_stopScan;

        static Delegate GetStopScanHandler()
        {
            if (cb_stopScan == null)
                cb_stopScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_StopScan);
            return cb_stopScan;
        }

        static bool n_StopScan(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ScanDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopScan();
        }

        [Register("stopScan", "()Z", "GetStopScanHandler")]
        public virtual unsafe bool StopScan()
        {
            // Same ()Z shape as StartScan; the two are separate calls and keep no state in managed
            // code.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("stopScan.()Z", this, null);
        }

        /// <summary>
        /// Static method with no inward handler: the empty third Register argument means subclasses
        /// cannot override it from Java.
        /// </summary>
        [Register("toHexString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ToHexString(string s)
        {
            // Creates a JNI local reference to a Java copy of s. The finally block releases it
            // even when the call throws.
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_s);
                // Static call through _members.StaticMethods, so no ScanDevice instance or open
                // scanner is needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod("toHexString.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // TransferLocalRef lets GetString release the returned Java string reference after
                // copying it into a managed string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument reference created above. Without this, repeated calls on
                // one thread would pile up local references.
                JNIEnv.DeleteLocalRef(native_s);
            }
        }


    }
}
