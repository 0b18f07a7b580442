/*
 * Wraps the Java class android/device/DeviceManager so that managed code can use it through
 * properties that forward to Java methods over JNI. A property getter or setter builds a key from
 * the Java method name and its JNI signature, invokes that method virtually on this instance
 * through the shared _members object, and converts the result into a managed value. In the
 * opposite direction, a Java method is paired with a cb_* delegate field, a Get*Handler factory
 * that fills that field on first use, and a static n_* callback. Together these let Java reach a
 * managed subclass's override of the matching property. The constructors either adopt an existing
 * Java object or create a new one with the Java no-argument constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']"
	[global::Android.Runtime.Register ("android/device/DeviceManager", DoNotGenerateAcw=true)]
	public partial class DeviceManager : global::Java.Lang.Object {
		/// <summary>
		/// Each of these fields caches one delegate for Java-to-managed dispatch and starts out
		/// null. The matching Get*Handler method fills the field on its first call, and later calls
		/// return the same instance. Holding the delegate in a static field keeps it reachable for
		/// as long as native code may call through it.
		/// </summary>
		static Delegate? cb_getAdbStatus;
		static Delegate? cb_getAllAppsMemUsage;
		static Delegate? cb_getAllAppsPowerUsage;
		static Delegate? cb_getAppsUseTimes;
		static Delegate? cb_getAutoCallRecordPath;
		static Delegate? cb_setAutoCallRecordPath_Ljava_lang_String_;
		static Delegate? cb_getAutoPopInputMethod;
		static Delegate? cb_setAutoPopInputMethod_Z;
		static Delegate? cb_getAutoRunningApp;
		static Delegate? cb_getBTStatus;
		static Delegate? cb_getBatteryInfo;
		static Delegate? cb_getCCZCBTWhiteList;
		static Delegate? cb_getCCZCPkgWhiteList;
		static Delegate? cb_getDeviceId;
		static Delegate? cb_getDeviceOwner;
		static Delegate? cb_getDockerState;
		static Delegate? cb_getEnableAutoCallRecord;
		static Delegate? cb_setEnableAutoCallRecord_Z;
		static Delegate? cb_getFlashId;
		static Delegate? cb_getGPSStatus;
		static Delegate? cb_getHideApplicationIcon;
		static Delegate? cb_getHideCallNumber;
		static Delegate? cb_setHideCallNumber_Z;
		static Delegate? cb_getHomeKeyEnabled;
		static Delegate? cb_setHomeKeyEnabled_Z;
		static Delegate? cb_getHotpotStatus;
		static Delegate? cb_getKeyguardKeyEnabled;
		static Delegate? cb_setKeyguardKeyEnabled_Z;
		static Delegate? cb_getLeftKeyEnabled;
		static Delegate? cb_setLeftKeyEnabled_Z;
		static Delegate? cb_getLeftKeyguardEnabled;
		static Delegate? cb_setLeftKeyguardEnabled_Z;
		static Delegate? cb_getMemInfo;
		static Delegate? cb_getMobileDataStatus;
		static Delegate? cb_getPTTDownAction;
		static Delegate? cb_setPTTDownAction_Ljava_lang_String_;
		static Delegate? cb_getPTTUpAction;
		static Delegate? cb_setPTTUpAction_Ljava_lang_String_;
		static Delegate? cb_getPackageInstaller;
		static Delegate? cb_getPowerUsage;
		static Delegate? cb_getRamId;
		static Delegate? cb_getRightKeyEnabled;
		static Delegate? cb_setRightKeyEnabled_Z;
		static Delegate? cb_getRightKeyguardEnabled;
		static Delegate? cb_setRightKeyguardEnabled_Z;
		static Delegate? cb_getRomId;
		static Delegate? cb_getRunningAppProcesses;
		static Delegate? cb_getScanKeyPass;
		static Delegate? cb_setScanKeyPass_Z;
		static Delegate? cb_getScannerStatus;
		static Delegate? cb_getShowScanButton;
		static Delegate? cb_setShowScanButton_Z;
		static Delegate? cb_getTIDSN;
		static Delegate? cb_getTopPackageName;
		static Delegate? cb_getUSBState;
		static Delegate? cb_getVersionCode;
		static Delegate? cb_getVpnState;
		static Delegate? cb_getWIFIStatus;
		static Delegate? cb_getWhiteList;
		static Delegate? cb_getWifiWhiteList;
		static Delegate? cb_cleanDeviceOwner_Ljava_lang_String_;
		static Delegate? cb_clearLock;
		static Delegate? cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_controlAdb_Z;
		static Delegate? cb_controlBT_Z;
		static Delegate? cb_controlGPS_Z;
		static Delegate? cb_controlHotpot_Z;
		static Delegate? cb_controlMobileDate_Z;
		static Delegate? cb_controlRecoverySystem_Z;
		static Delegate? cb_controlScaner_I;
		static Delegate? cb_controlUSB_Z;
		static Delegate? cb_controlWifi_Z;
		static Delegate? cb_controlWifiAP_Z;
		static Delegate? cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate? cb_disconnectVpn;
		static Delegate? cb_enableAdb_Z;
		static Delegate? cb_enableGPS_Z;
		static Delegate? cb_enableHomeKey_Z;
		static Delegate? cb_enableMTP_Z;
		static Delegate? cb_enableMobileDate_Z;
		static Delegate? cb_enableStatusBar_Z;
		static Delegate? cb_executeShellInput_Ljava_lang_String_;
		static Delegate? cb_executeShellToSetIptables_Ljava_lang_String_;
		static Delegate? cb_getAllowInstallApps_I;
		static Delegate? cb_getAppMemUsage_Ljava_lang_String_;
		static Delegate? cb_getAppPowerUsage_Ljava_lang_String_;
		static Delegate? cb_getAppTrafficInfo_Ljava_lang_String_;
		static Delegate? cb_getApplicationEnabledSetting_Ljava_lang_String_;
		static Delegate? cb_getImei_I;
		static Delegate? cb_getRestrictionPolicy_Ljava_lang_String_;
		static Delegate? cb_getSettingProperty_Ljava_lang_String_;
		static Delegate? cb_getSingleAppUseTimes_Ljava_lang_String_;
		static Delegate? cb_getTrafficInfo_JJI;
		static Delegate? cb_hasPackageName_Ljava_lang_String_;
		static Delegate? cb_insertToWifiWhiteList_Ljava_lang_String_;
		/// <summary>
		/// The two installApplication fields are distinct because each name ends with the JNI
		/// parameter descriptors of its Java overload: one takes a single String, the other a
		/// String, a boolean and an observer. Without that suffix the two overloads would share one
		/// cache slot.
		/// </summary>
		static Delegate? cb_installApplication_Ljava_lang_String_;
		static Delegate? cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_;
		static Delegate? cb_isCCZCAllowBTOthers;
		static Delegate? cb_isCCZCNotAllowBTOthers;
		static Delegate? cb_isDeviceOwner_Ljava_lang_String_;
		static Delegate? cb_isFeatureSupport_Ljava_lang_String_;
		static Delegate? cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate? cb_removeCCZCBTWhiteList_Ljava_lang_String_;
		static Delegate? cb_removeCCZCPkgWhiteList_Ljava_lang_String_;
		static Delegate? cb_removeDefaultLauncher_Ljava_lang_String_;
		static Delegate? cb_removeFromWifiWhiteList_Ljava_lang_String_;
		static Delegate? cb_resetPassword;
		static Delegate? cb_saveLockPassword_Ljava_lang_String_I;
		static Delegate? cb_saveLockPattern_Ljava_lang_String_;
		static Delegate? cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z;
		static Delegate? cb_setAirplaneMode_Z;
		static Delegate? cb_setAllowInstallApps_Ljava_lang_String_II;
		static Delegate? cb_setApplicationEnabledSetting_Ljava_lang_String_Z;
		static Delegate? cb_setAutoRunningApp_Landroid_content_ComponentName_I;
		static Delegate? cb_setCurrentTime_J;
		static Delegate? cb_setDefaultLauncher_Landroid_content_ComponentName_;
		static Delegate? cb_setDeviceOwner_Landroid_content_ComponentName_;
		static Delegate? cb_setHideApplicationIcon_Ljava_lang_String_I;
		static Delegate? cb_setLocationEnabled_Z;
		static Delegate? cb_setLockScreenEnabled_Z;
		static Delegate? cb_setLockSreenNon;
		static Delegate? cb_setLockTaskMode_Ljava_lang_String_Z;
		static Delegate? cb_setLockTaskModePassword_Ljava_lang_String_;
		static Delegate? cb_setPackageInstaller_Ljava_lang_String_I;
		static Delegate? cb_setProximityScanEnabled_Z;
		static Delegate? cb_setRestrictionPolicy_Ljava_lang_String_I;
		static Delegate? cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_shutdown_Z;
		static Delegate? cb_switchUSB_Z;
		static Delegate? cb_uninstallApplication_Ljava_lang_String_;
		static Delegate? cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_;
		static Delegate? cb_whiteListAppRemove_Ljava_lang_String_;
		static Delegate? cb_whiteListReset;
		static Delegate? cb_whiteListsAppInsert_Ljava_lang_String_;
		static Delegate? cb_wipeData;
		static Delegate? cb_wipeData_I;
		static Delegate? cb_writeCCZCBTWhiteList_Ljava_lang_String_;
		static Delegate? cb_writeCCZCPkgWhiteList_Ljava_lang_String_;

		/// <summary>
		/// The Java class handle comes from the same _members object that resolves every method
		/// call in this class, so other code that needs the raw class reference sees the same
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the per-class member table that the Java.Lang.Object machinery uses to
			// resolve the method IDs for the keys built in this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the invocation helpers detect that the
			// runtime type is a managed subclass. In that case they call the Java implementation
			// directly, so a subclass override that calls base does not loop back into its own
			// override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type that the shared members object was created for. An instance
			// whose GetType() differs from it is treated as a subclass instance by the invocation
			// helpers.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed. The transfer
		/// argument decides whether this wrapper takes ownership of the incoming reference or only
		/// borrows it.
		/// </summary>
		protected DeviceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/constructor[@name='DeviceManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the JNI descriptor of the Java no-argument constructor: empty parameter
			// list, void return.
			const string __id = "()V";

			// A non-zero handle at this point means the peer is being activated for a Java object
			// that already exists, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates or allocates the Java instance that matches the runtime type. For a
				// managed subclass, that is the subclass's own Java counterpart rather than
				// DeviceManager itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes the returned local reference into this wrapper. This must happen before
				// FinishCreateInstance, so that the Handle is valid while the Java constructor
				// runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the Java side now that the managed peer is bound to
				// the handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on the AdbStatus getter. When the
		/// getter is registered for Java, this method supplies the delegate that Java calls.
		/// </summary>
		static Delegate GetGetAdbStatusHandler ()
		{
			// On the first call the delegate is created from n_GetAdbStatus through
			// JNINativeWrapper. That wrapper handles exceptions that cross the native boundary.
			// Later calls return the cached instance.
			if (cb_getAdbStatus == null)
				cb_getAdbStatus = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_I (n_GetAdbStatus));
			return cb_getAdbStatus;
		}

		/// <summary>
		/// Runs when Java calls getAdbStatus on an object whose managed peer may override
		/// AdbStatus. Dispatching through the virtual property reaches that override.
		/// </summary>
		static int n_GetAdbStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the current JNI call frame
			// and must not be released here. The null-forgiving operator assumes that Java passes
			// a live object.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdbStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAdbStatus' and count(parameter)=0]"
		public virtual unsafe int AdbStatus {
			// Ties the getter to the Java method getAdbStatus with signature ()I, a method with no
			// arguments that returns an int. It also names the handler factory for the reverse
			// direction.
			[global::Android.Runtime.Register ("getAdbStatus", "()I", "GetGetAdbStatusHandler")]
			get {
				// The key is the method name, a dot and the JNI signature. The members table uses
				// it to look up and cache the Java method ID.
				const string __id = "getAdbStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetAllAppsMemUsageHandler ()
		{
			if (cb_getAllAppsMemUsage == null)
				cb_getAllAppsMemUsage = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_J (n_GetAllAppsMemUsage));
			return cb_getAllAppsMemUsage;
		}

		static long n_GetAllAppsMemUsage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java long, the J in ()J, maps to a C# long with no narrowing, so large memory
			// totals reach the caller unchanged.
			return __this.AllAppsMemUsage;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAllAppsMemUsage' and count(parameter)=0]"
		public virtual unsafe long AllAppsMemUsage {
			[global::Android.Runtime.Register ("getAllAppsMemUsage", "()J", "GetGetAllAppsMemUsageHandler")]
			get {
				const string __id = "getAllAppsMemUsage.()J";
				try {
					// The signature ()J selects the Int64 helper. Using the Int32 helper here
					// would not match the Java return type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetAllAppsPowerUsageHandler ()
		{
			if (cb_getAllAppsPowerUsage == null)
				cb_getAllAppsPowerUsage = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_D (n_GetAllAppsPowerUsage));
			return cb_getAllAppsPowerUsage;
		}

		static double n_GetAllAppsPowerUsage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The D in ()D is a Java double. It arrives as a C# double through the matching
			// delegate type and invoke helper.
			return __this.AllAppsPowerUsage;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAllAppsPowerUsage' and count(parameter)=0]"
		public virtual unsafe double AllAppsPowerUsage {
			[global::Android.Runtime.Register ("getAllAppsPowerUsage", "()D", "GetGetAllAppsPowerUsageHandler")]
			get {
				const string __id = "getAllAppsPowerUsage.()D";
				try {
					// The Double helper is chosen to match the D return descriptor. Each return
					// kind has its own JNI call, so the helper must follow the signature.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetAppsUseTimesHandler ()
		{
			if (cb_getAppsUseTimes == null)
				cb_getAppsUseTimes = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetAppsUseTimes));
			return cb_getAppsUseTimes;
		}

		static IntPtr n_GetAppsUseTimes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a local reference as the return value. ToLocalJniHandle creates one
			// from the managed Bundle wrapper, and Java owns it after the return.
			return JNIEnv.ToLocalJniHandle (__this.AppsUseTimes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppsUseTimes' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Bundle? AppsUseTimes {
			[global::Android.Runtime.Register ("getAppsUseTimes", "()Landroid/os/Bundle;", "GetGetAppsUseTimesHandler")]
			get {
				const string __id = "getAppsUseTimes.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by Java to the wrapper,
					// which releases it. A null Java result gives a null Bundle, as the nullable
					// property type shows.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetAutoCallRecordPathHandler ()
		{
			if (cb_getAutoCallRecordPath == null)
				cb_getAutoCallRecordPath = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetAutoCallRecordPath));
			return cb_getAutoCallRecordPath;
		}

		static IntPtr n_GetAutoCallRecordPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed string cannot be returned to Java as is, so NewString creates a new
			// java.lang.String local reference for Java to receive.
			return JNIEnv.NewString (__this.AutoCallRecordPath);
		}

		/// <summary>
		/// This handler belongs to the setter and is registered under setAutoCallRecordPath. Getter
		/// and setter dispatch are cached separately.
		/// </summary>
		static Delegate GetSetAutoCallRecordPath_Ljava_lang_String_Handler ()
		{
			if (cb_setAutoCallRecordPath_Ljava_lang_String_ == null)
				cb_setAutoCallRecordPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_V (n_SetAutoCallRecordPath_Ljava_lang_String_));
			return cb_setAutoCallRecordPath_Ljava_lang_String_;
		}

		static void n_SetAutoCallRecordPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is borrowed from the JNI frame, so it is copied into a
			// managed string without being deleted.
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.AutoCallRecordPath = path;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAutoCallRecordPath' and count(parameter)=0]"
		public virtual unsafe string? AutoCallRecordPath {
			[global::Android.Runtime.Register ("getAutoCallRecordPath", "()Ljava/lang/String;", "GetGetAutoCallRecordPathHandler")]
			get {
				const string __id = "getAutoCallRecordPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The String returned by Java is converted to a managed string, and its local
					// reference is released because of TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter is bound separately to the Java method setAutoCallRecordPath with
			// signature (Ljava/lang/String;)V, which takes one String and returns void.
			[global::Android.Runtime.Register ("setAutoCallRecordPath", "(Ljava/lang/String;)V", "GetSetAutoCallRecordPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAutoCallRecordPath.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block can always
				// delete it, including when the Java call throws.
				IntPtr native_path = JNIEnv.NewString (value);
				try {
					// The arguments array is stack-allocated with one slot, which matches the
					// single parameter in the signature. No heap allocation is needed per call,
					// and the memory is reclaimed when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_path);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary local reference. Without this, repeated calls on a
					// long-lived native thread could fill up the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_path);
				}
			}
		}

		static Delegate GetGetAutoPopInputMethodHandler ()
		{
			if (cb_getAutoPopInputMethod == null)
				cb_getAutoPopInputMethod = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_Z (n_GetAutoPopInputMethod));
			return cb_getAutoPopInputMethod;
		}

		static bool n_GetAutoPopInputMethod (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property lets a managed override decide the boolean that Java
			// receives.
			return __this.AutoPopInputMethod;
		}

		static Delegate GetSetAutoPopInputMethod_ZHandler ()
		{
			if (cb_setAutoPopInputMethod_Z == null)
				cb_setAutoPopInputMethod_Z = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPZ_V (n_SetAutoPopInputMethod_Z));
			return cb_setAutoPopInputMethod_Z;
		}

		/// <summary>
		/// A Java boolean argument arrives already marshalled as a C# bool, so the callback needs
		/// no conversion step before it calls the setter.
		/// </summary>
		static void n_SetAutoPopInputMethod_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property lets a managed override of the setter run when Java
			// calls setAutoPopInputMethod.
			__this.AutoPopInputMethod = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAutoPopInputMethod' and count(parameter)=0]"
		public virtual unsafe bool AutoPopInputMethod {
			[global::Android.Runtime.Register ("getAutoPopInputMethod", "()Z", "GetGetAutoPopInputMethodHandler")]
			get {
				const string __id = "getAutoPopInputMethod.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAutoPopInputMethod", "(Z)V", "GetSetAutoPopInputMethod_ZHandler")]
			set {
				const string __id = "setAutoPopInputMethod.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes into the single argument slot. No Java reference is created,
					// so, unlike the string setter, this setter has nothing to delete in its
					// finally block.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetAutoRunningAppHandler ()
		{
			if (cb_getAutoRunningApp == null)
				cb_getAutoRunningApp = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetAutoRunningApp));
			return cb_getAutoRunningApp;
		}

		static IntPtr n_GetAutoRunningApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted to a Java List local reference for the return value to
			// Java.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AutoRunningApp);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAutoRunningApp' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? AutoRunningApp {
			[global::Android.Runtime.Register ("getAutoRunningApp", "()Ljava/util/List;", "GetGetAutoRunningAppHandler")]
			get {
				const string __id = "getAutoRunningApp.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned java.util.List as a managed IList of
					// strings and takes ownership of the local reference.
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetBTStatusHandler ()
		{
			if (cb_getBTStatus == null)
				cb_getBTStatus = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_I (n_GetBTStatus));
			return cb_getBTStatus;
		}

		static int n_GetBTStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java reaches a managed BTStatus override through this callback, and the int result
			// is returned unchanged.
			return __this.BTStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getBTStatus' and count(parameter)=0]"
		public virtual unsafe int BTStatus {
			[global::Android.Runtime.Register ("getBTStatus", "()I", "GetGetBTStatusHandler")]
			get {
				const string __id = "getBTStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetBatteryInfoHandler ()
		{
			if (cb_getBatteryInfo == null)
				cb_getBatteryInfo = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetBatteryInfo));
			return cb_getBatteryInfo;
		}

		static IntPtr n_GetBatteryInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like AppsUseTimes, the Bundle is handed back to Java as a new local reference that
			// Java owns.
			return JNIEnv.ToLocalJniHandle (__this.BatteryInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getBatteryInfo' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Bundle? BatteryInfo {
			[global::Android.Runtime.Register ("getBatteryInfo", "()Landroid/os/Bundle;", "GetGetBatteryInfoHandler")]
			get {
				const string __id = "getBatteryInfo.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetCCZCBTWhiteListHandler ()
		{
			if (cb_getCCZCBTWhiteList == null)
				cb_getCCZCBTWhiteList = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetCCZCBTWhiteList));
			return cb_getCCZCBTWhiteList;
		}

		static IntPtr n_GetCCZCBTWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed IList is converted into a Java List local reference, so Java gets a list
			// object it can use.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CCZCBTWhiteList);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getCCZCBTWhiteList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? CCZCBTWhiteList {
			[global::Android.Runtime.Register ("getCCZCBTWhiteList", "()Ljava/util/List;", "GetGetCCZCBTWhiteListHandler")]
			get {
				const string __id = "getCCZCBTWhiteList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The list elements are typed as nullable strings because a Java List of
					// strings may contain null elements.
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetCCZCPkgWhiteListHandler ()
		{
			if (cb_getCCZCPkgWhiteList == null)
				cb_getCCZCPkgWhiteList = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetCCZCPkgWhiteList));
			return cb_getCCZCPkgWhiteList;
		}

		static IntPtr n_GetCCZCPkgWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This uses the same list-to-Java conversion as CCZCBTWhiteList, so an override that
			// returns a managed list still reaches Java as a java.util.List.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CCZCPkgWhiteList);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getCCZCPkgWhiteList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? CCZCPkgWhiteList {
			[global::Android.Runtime.Register ("getCCZCPkgWhiteList", "()Ljava/util/List;", "GetGetCCZCPkgWhiteListHandler")]
			get {
				const string __id = "getCCZCPkgWhiteList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned reference passes to the list wrapper, so no
					// explicit delete is needed here.
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetDeviceId));
			return cb_getDeviceId;
		}

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is created from the managed DeviceId for Java to receive as the
			// return value.
			return JNIEnv.NewString (__this.DeviceId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getDeviceId' and count(parameter)=0]"
		public virtual unsafe string? DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java String into managed memory and frees the
					// local reference, because TransferLocalRef is passed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetDeviceOwnerHandler ()
		{
			if (cb_getDeviceOwner == null)
				cb_getDeviceOwner = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetDeviceOwner));
			return cb_getDeviceOwner;
		}

		static IntPtr n_GetDeviceOwner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed DeviceOwner value, which an override can supply, is returned to Java as
			// a newly created Java string.
			return JNIEnv.NewString (__this.DeviceOwner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getDeviceOwner' and count(parameter)=0]"
		public virtual unsafe string? DeviceOwner {
			[global::Android.Runtime.Register ("getDeviceOwner", "()Ljava/lang/String;", "GetGetDeviceOwnerHandler")]
			get {
				const string __id = "getDeviceOwner.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java String result becomes a managed string, and ownership of its local
					// reference ends with this conversion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetDockerStateHandler ()
		{
			if (cb_getDockerState == null)
				cb_getDockerState = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_Z (n_GetDockerState));
			return cb_getDockerState;
		}

		static bool n_GetDockerState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean comes from the virtual property, so the result Java receives can come
			// from a subclass override.
			return __this.DockerState;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getDockerState' and count(parameter)=0]"
		public virtual unsafe bool DockerState {
			[global::Android.Runtime.Register ("getDockerState", "()Z", "GetGetDockerStateHandler")]
			get {
				const string __id = "getDockerState.()Z";
				try {
					// The signature ()Z returns a Java boolean, so the Boolean invoke helper is
					// used.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetEnableAutoCallRecordHandler ()
		{
			if (cb_getEnableAutoCallRecord == null)
				cb_getEnableAutoCallRecord = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_Z (n_GetEnableAutoCallRecord));
			return cb_getEnableAutoCallRecord;
		}

		/// <summary>
		/// This getter callback has a separate cb_ field from the setter's, and the two are created
		/// independently on first use.
		/// </summary>
		static bool n_GetEnableAutoCallRecord (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableAutoCallRecord;
		}

		/// <summary>
		/// The setter handler uses a delegate type with a boolean parameter and void return, which
		/// matches the (Z)V setter that takes one boolean.
		/// </summary>
		static Delegate GetSetEnableAutoCallRecord_ZHandler ()
		{
			if (cb_setEnableAutoCallRecord_Z == null)
				cb_setEnableAutoCallRecord_Z = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPZ_V (n_SetEnableAutoCallRecord_Z));
			return cb_setEnableAutoCallRecord_Z;
		}

		/// <summary>
		/// The Java boolean becomes the enable argument. It is assigned through the virtual
		/// property, so an override of the setter runs.
		/// </summary>
		static void n_SetEnableAutoCallRecord_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableAutoCallRecord = enable;
		}
	}
}
