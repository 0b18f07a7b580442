/*
 * Exposes a Java device-control class to C# so managed code can read device state and switch
 * features such as ADB, Bluetooth, GPS, hotspot, mobile data and VPN. Each public property or
 * method calls its Java counterpart through _members.InstanceMethods, using a constant
 * "name.signature" id that matches the JNI signature in its Register attribute. Calls from Java go
 * the other way: a static Get...Handler method builds and caches a delegate in a cb_ field, and
 * that delegate runs an n_ method that finds the managed peer and calls the virtual member, so a
 * C# override is what Java reaches. Strings and lists cross the boundary as JNI local references.
 * Code that creates a local reference also frees it, or hands ownership to the wrapper with
 * TransferLocalRef.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	public partial class DeviceManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Reads the value from the Java getRomId method each time it is read. Nothing is cached on
		/// the managed side, so two reads can return different strings if the Java side changes.
		/// </summary>
		public virtual unsafe string? RomId {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRomId' and count(parameter)=0]"
			[Register ("getRomId", "()Ljava/lang/String;", "GetGetRomIdHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. It must match the
				// Register attribute exactly, or the lookup finds no method.
				const string __id = "getRomId.()Ljava/lang/String;";
				// Passes null as the argument pointer because the Java method takes no parameters.
				// The result is a raw JNI reference wrapped in a JniObjectReference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString take ownership of the local reference and
				// release it after copying the text into a managed string. The reference must not
				// be used after this line.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RunningAppProcesses names this method. It is resolved when
		/// Java needs to call into a managed subclass. The delegate is created on the first call
		/// and stored in cb_getRunningAppProcesses, and later calls return the stored one.
		/// </summary>
		static Delegate GetGetRunningAppProcessesHandler ()
		{
			if (cb_getRunningAppProcesses == null)
				cb_getRunningAppProcesses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRunningAppProcesses);
			return cb_getRunningAppProcesses;
		}

		/// <summary>
		/// Java calls this entry point with the JNI environment and the Java object handle.
		/// GetObject uses DoNotTransfer because the handle belongs to the calling JNI frame, and
		/// freeing it here would break the caller.
		/// </summary>
		static nint n_GetRunningAppProcesses (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override answers. ToLocalJniHandle turns
			// the managed list into a Java list local reference, and that reference is returned to
			// Java as the result.
			return JavaList<string>.ToLocalJniHandle (__this.RunningAppProcesses);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java getRunningAppProcesses result as a list of strings. The list wraps the
		/// Java object rather than being filled element by element here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? RunningAppProcesses {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRunningAppProcesses' and count(parameter)=0]"
			[Register ("getRunningAppProcesses", "()Ljava/util/List;", "GetGetRunningAppProcessesHandler")]
			get {
				const string __id = "getRunningAppProcesses.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle with TransferLocalRef hands the returned local reference to the
				// list wrapper. The wrapper owns it from here on, so this code does not delete it.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the ScanKeyPass getter names this method. It caches a delegate
		/// over n_GetScanKeyPass, whose marshal type takes two pointers and returns a boolean.
		/// </summary>
		static Delegate GetGetScanKeyPassHandler ()
		{
			if (cb_getScanKeyPass == null)
				cb_getScanKeyPass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetScanKeyPass);
			return cb_getScanKeyPass;
		}

		/// <summary>
		/// Lets Java read ScanKeyPass through the managed peer, so an override of the property
		/// getter decides the value.
		/// </summary>
		static bool n_GetScanKeyPass (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanKeyPass;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setter direction. The PPZ_V marshal type takes two pointers and
		/// a boolean and returns nothing, matching setScanKeyPass(Z)V.
		/// </summary>
		static Delegate GetSetScanKeyPass_ZHandler ()
		{
			if (cb_setScanKeyPass_Z == null)
				cb_setScanKeyPass_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScanKeyPass_Z);
			return cb_setScanKeyPass_Z;
		}

		/// <summary>
		/// Java passes the new boolean as enabled. Assigning it to the property runs the virtual
		/// setter, which in a class that does not override it forwards the value back to Java.
		/// </summary>
		static void n_SetScanKeyPass_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanKeyPass = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write flag that maps to the Java getScanKeyPass and setScanKeyPass pair. Each
		/// direction has its own id and its own Register attribute.
		/// </summary>
		public virtual unsafe bool ScanKeyPass {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getScanKeyPass' and count(parameter)=0]"
			[Register ("getScanKeyPass", "()Z", "GetGetScanKeyPassHandler")]
			get {
				const string __id = "getScanKeyPass.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// The setter has its own Register entry because JNI treats setScanKeyPass as a
			// separate method with signature (Z)V.
			[Register ("setScanKeyPass", "(Z)V", "GetSetScanKeyPass_ZHandler")]
			set {
				const string __id = "setScanKeyPass.(Z)V";
				// Stack space for exactly one JNI argument. It needs no heap allocation and
				// disappears when the setter returns, which is fine because the Java call finishes
				// first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The argument array must hold the values in the order of the Java signature. Here
				// that is just the single boolean.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java-to-managed calls of getScannerStatus. The PP_I marshal type returns a
		/// 32-bit int.
		/// </summary>
		static Delegate GetGetScannerStatusHandler ()
		{
			if (cb_getScannerStatus == null)
				cb_getScannerStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScannerStatus);
			return cb_getScannerStatus;
		}

		/// <summary>
		/// Returns whatever the managed ScannerStatus property gives, so an override can report a
		/// different status to Java.
		/// </summary>
		static int n_GetScannerStatus (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScannerStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the raw int from the Java getScannerStatus. No mapping of the int values to
		/// meanings is defined here.
		/// </summary>
		public virtual unsafe int ScannerStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getScannerStatus' and count(parameter)=0]"
			[Register ("getScannerStatus", "()I", "GetGetScannerStatusHandler")]
			get {
				const string __id = "getScannerStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the ShowScanButton getter, created on the first request only.
		/// </summary>
		static Delegate GetGetShowScanButtonHandler ()
		{
			if (cb_getShowScanButton == null)
				cb_getShowScanButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowScanButton);
			return cb_getShowScanButton;
		}

		/// <summary>
		/// Routes a Java read of getShowScanButton to the virtual managed property.
		/// </summary>
		static bool n_GetShowScanButton (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowScanButton;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setShowScanButton(Z)V, used when Java calls the setter on a managed
		/// subclass.
		/// </summary>
		static Delegate GetSetShowScanButton_ZHandler ()
		{
			if (cb_setShowScanButton_Z == null)
				cb_setShowScanButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowScanButton_Z);
			return cb_setShowScanButton_Z;
		}

		/// <summary>
		/// Applies the boolean from Java through the virtual setter, so overrides see every change
		/// made from Java.
		/// </summary>
		static void n_SetShowScanButton_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowScanButton = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean property backed by the Java getShowScanButton and setShowScanButton pair. Reads
		/// and writes each cross JNI, with no local copy.
		/// </summary>
		public virtual unsafe bool ShowScanButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getShowScanButton' and count(parameter)=0]"
			[Register ("getShowScanButton", "()Z", "GetGetShowScanButtonHandler")]
			get {
				const string __id = "getShowScanButton.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShowScanButton", "(Z)V", "GetSetShowScanButton_ZHandler")]
			set {
				const string __id = "setShowScanButton.(Z)V";
				// Single-slot argument buffer for the boolean. It follows the same pattern as the
				// ScanKeyPass setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getTIDSN on a managed subclass. The PP_L type returns an
		/// object handle.
		/// </summary>
		static Delegate GetGetTIDSNHandler ()
		{
			if (cb_getTIDSN == null)
				cb_getTIDSN = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTIDSN);
			return cb_getTIDSN;
		}

		/// <summary>
		/// Converts the managed string to a new Java string. That local reference is the return
		/// value, so Java, not this method, releases it.
		/// </summary>
		static nint n_GetTIDSN (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TIDSN);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the string from the Java getTIDSN method on every access.
		/// </summary>
		public virtual unsafe string? TIDSN {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getTIDSN' and count(parameter)=0]"
			[Register ("getTIDSN", "()Ljava/lang/String;", "GetGetTIDSNHandler")]
			get {
				const string __id = "getTIDSN.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and frees the local reference, the
				// same as RomId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getTopPackageName, built lazily on the first call.
		/// </summary>
		static Delegate GetGetTopPackageNameHandler ()
		{
			if (cb_getTopPackageName == null)
				cb_getTopPackageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTopPackageName);
			return cb_getTopPackageName;
		}

		/// <summary>
		/// Returns the managed TopPackageName to Java as a newly created Java string reference.
		/// </summary>
		static nint n_GetTopPackageName (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TopPackageName);
		}
#pragma warning restore 0169

		/// <summary>
		/// String read from the Java getTopPackageName. It is fetched fresh on every read, so it
		/// follows any change on the Java side.
		/// </summary>
		public virtual unsafe string? TopPackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getTopPackageName' and count(parameter)=0]"
			[Register ("getTopPackageName", "()Ljava/lang/String;", "GetGetTopPackageNameHandler")]
			get {
				const string __id = "getTopPackageName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached boolean-returning delegate for getUSBState.
		/// </summary>
		static Delegate GetGetUSBStateHandler ()
		{
			if (cb_getUSBState == null)
				cb_getUSBState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUSBState);
			return cb_getUSBState;
		}

		/// <summary>
		/// Routes the Java call to the virtual USBState property of the managed peer.
		/// </summary>
		static bool n_GetUSBState (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.USBState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean from the Java getUSBState, with no setter.
		/// </summary>
		public virtual unsafe bool USBState {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getUSBState' and count(parameter)=0]"
			[Register ("getUSBState", "()Z", "GetGetUSBStateHandler")]
			get {
				const string __id = "getUSBState.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached int-returning delegate for getVersionCode.
		/// </summary>
		static Delegate GetGetVersionCodeHandler ()
		{
			if (cb_getVersionCode == null)
				cb_getVersionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersionCode);
			return cb_getVersionCode;
		}

		/// <summary>
		/// Lets an override of VersionCode supply the value Java receives.
		/// </summary>
		static int n_GetVersionCode (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VersionCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int from the Java getVersionCode, passed through unchanged.
		/// </summary>
		public virtual unsafe int VersionCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getVersionCode' and count(parameter)=0]"
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				const string __id = "getVersionCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached int-returning delegate for getVpnState.
		/// </summary>
		static Delegate GetGetVpnStateHandler ()
		{
			if (cb_getVpnState == null)
				cb_getVpnState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVpnState);
			return cb_getVpnState;
		}

		/// <summary>
		/// Routes Java reads of getVpnState to the managed VpnState property.
		/// </summary>
		static int n_GetVpnState (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VpnState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int from the Java getVpnState. The meaning of each value is not defined here.
		/// </summary>
		public virtual unsafe int VpnState {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getVpnState' and count(parameter)=0]"
			[Register ("getVpnState", "()I", "GetGetVpnStateHandler")]
			get {
				const string __id = "getVpnState.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached int-returning delegate for getWIFIStatus.
		/// </summary>
		static Delegate GetGetWIFIStatusHandler ()
		{
			if (cb_getWIFIStatus == null)
				cb_getWIFIStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWIFIStatus);
			return cb_getWIFIStatus;
		}

		/// <summary>
		/// Forwards Java calls to the virtual WIFIStatus property.
		/// </summary>
		static int n_GetWIFIStatus (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WIFIStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int from the Java getWIFIStatus, passed through without mapping.
		/// </summary>
		public virtual unsafe int WIFIStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getWIFIStatus' and count(parameter)=0]"
			[Register ("getWIFIStatus", "()I", "GetGetWIFIStatusHandler")]
			get {
				const string __id = "getWIFIStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getWhiteList, which returns a single string rather than a list.
		/// </summary>
		static Delegate GetGetWhiteListHandler ()
		{
			if (cb_getWhiteList == null)
				cb_getWhiteList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWhiteList);
			return cb_getWhiteList;
		}

		/// <summary>
		/// Wraps the managed WhiteList string in a new Java string reference for the caller.
		/// </summary>
		static nint n_GetWhiteList (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WhiteList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike WifiWhiteList, this returns one string, because the Java signature is
		/// ()Ljava/lang/String;.
		/// </summary>
		public virtual unsafe string? WhiteList {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getWhiteList' and count(parameter)=0]"
			[Register ("getWhiteList", "()Ljava/lang/String;", "GetGetWhiteListHandler")]
			get {
				const string __id = "getWhiteList.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getWifiWhiteList, which returns a Java list.
		/// </summary>
		static Delegate GetGetWifiWhiteListHandler ()
		{
			if (cb_getWifiWhiteList == null)
				cb_getWifiWhiteList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWifiWhiteList);
			return cb_getWifiWhiteList;
		}

		/// <summary>
		/// Converts the managed list to a Java list local reference, the same as
		/// RunningAppProcesses.
		/// </summary>
		static nint n_GetWifiWhiteList (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.WifiWhiteList);
		}
#pragma warning restore 0169

		/// <summary>
		/// List of strings from the Java getWifiWhiteList. The wrapper owns the returned reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? WifiWhiteList {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getWifiWhiteList' and count(parameter)=0]"
			[Register ("getWifiWhiteList", "()Ljava/util/List;", "GetGetWifiWhiteListHandler")]
			get {
				const string __id = "getWifiWhiteList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for cleanDeviceOwner(String). The PPL_V type takes two pointers and an
		/// object handle and returns nothing.
		/// </summary>
		static Delegate GetCleanDeviceOwner_Ljava_lang_String_Handler ()
		{
			if (cb_cleanDeviceOwner_Ljava_lang_String_ == null)
				cb_cleanDeviceOwner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CleanDeviceOwner_Ljava_lang_String_);
			return cb_cleanDeviceOwner_Ljava_lang_String_;
		}

		/// <summary>
		/// native_name is a reference owned by the Java caller. It is read but not deleted here.
		/// </summary>
		static void n_CleanDeviceOwner_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_name)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the text and leaves the reference alone, because the JNI frame
			// of the caller frees it.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.CleanDeviceOwner (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='cleanDeviceOwner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cleanDeviceOwner", "(Ljava/lang/String;)V", "GetCleanDeviceOwner_Ljava_lang_String_Handler")]
		public virtual unsafe void CleanDeviceOwner (string? name)
		{
			// The signature (Ljava/lang/String;)V must stay in step with the Register attribute
			// above the method.
			const string __id = "cleanDeviceOwner.(Ljava/lang/String;)V";
			// Creates a Java string local reference from the managed argument. This method owns
			// that reference and must delete it.
			var native_name = JNIEnv.NewString (name);
			// The try block ensures the local reference is deleted even if the Java call throws.
			// Without it, each failed call would leak a JNI local reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the reference made by NewString once the Java call is finished with it.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for clearLock(), which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetClearLockHandler ()
		{
			if (cb_clearLock == null)
				cb_clearLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLock);
			return cb_clearLock;
		}

		/// <summary>
		/// Routes a Java call of clearLock to the virtual managed ClearLock method.
		/// </summary>
		static void n_ClearLock (nint jnienv, nint native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearLock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='clearLock' and count(parameter)=0]"
		[Register ("clearLock", "()V", "GetClearLockHandler")]
		public virtual unsafe void ClearLock ()
		{
			// A call with no arguments, so null is passed as the argument pointer and nothing
			// needs freeing.
			const string __id = "clearLock.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// The long name encodes the full JNI signature so that each overload gets a distinct
		/// handler. It must match the third Register argument on ConnectVPN.
		/// </summary>
		static Delegate GetConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The marshal type PPLILLLLLLZLLLLLL_V lists the JNI environment and the object
			// handle, then the 15 parameters in order: object handles, one int at the second
			// position and one boolean at the ninth.
			if (cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLLLLLZLLLLLL_V) n_ConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes 13 string handles plus an int and a boolean. The argument order is fixed by
		/// the signature and must match ConnectVPN.
		/// </summary>
		static void n_ConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_name, int type, nint native_server, nint native_username, nint native_password, nint native_dnsServers, nint native_searchDomains, nint native_routes, bool mppe, nint native_l2tpSecret, nint native_ipsecIdentifier, nint native_ipsecSecret, nint native_ipsecUserCert, nint native_ipsecCaCert, nint native_ipsecServerCert)
		{
			// Finds the managed peer without taking ownership of the handle, the same as every
			// other n_ method.
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each string is copied with DoNotTransfer, because the 13 references belong to the
			// Java caller and are freed by the JNI frame.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? server = JNIEnv.GetString (native_server, JniHandleOwnership.DoNotTransfer);
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			string? dnsServers = JNIEnv.GetString (native_dnsServers, JniHandleOwnership.DoNotTransfer);
			string? searchDomains = JNIEnv.GetString (native_searchDomains, JniHandleOwnership.DoNotTransfer);
			string? routes = JNIEnv.GetString (native_routes, JniHandleOwnership.DoNotTransfer);
			string? l2tpSecret = JNIEnv.GetString (native_l2tpSecret, JniHandleOwnership.DoNotTransfer);
			string? ipsecIdentifier = JNIEnv.GetString (native_ipsecIdentifier, JniHandleOwnership.DoNotTransfer);
			string? ipsecSecret = JNIEnv.GetString (native_ipsecSecret, JniHandleOwnership.DoNotTransfer);
			string? ipsecUserCert = JNIEnv.GetString (native_ipsecUserCert, JniHandleOwnership.DoNotTransfer);
			string? ipsecCaCert = JNIEnv.GetString (native_ipsecCaCert, JniHandleOwnership.DoNotTransfer);
			string? ipsecServerCert = JNIEnv.GetString (native_ipsecServerCert, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ConnectVPN with the same argument order it received, so an
			// override sees exactly what Java passed.
			__this.ConnectVPN (name, type, server, username, password, dnsServers, searchDomains, routes, mppe, l2tpSecret, ipsecIdentifier, ipsecSecret, ipsecUserCert, ipsecCaCert, ipsecServerCert);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='connectVPN']"
		[Register ("connectVPN", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void ConnectVPN (string? name, int type, string? server, string? username, string? password, string? dnsServers, string? searchDomains, string? routes, bool mppe, string? l2tpSecret, string? ipsecIdentifier, string? ipsecSecret, string? ipsecUserCert, string? ipsecCaCert, string? ipsecServerCert)
		{
			// The signature lists the 15 parameter types in order. Reordering the parameters of
			// ConnectVPN without updating this id and the Register attribute would mismatch the
			// Java method.
			const string __id = "connectVPN.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// All 13 strings are turned into Java local references before the try block. Each one
			// is deleted in the finally block below.
			var native_name = JNIEnv.NewString (name);
			var native_server = JNIEnv.NewString (server);
			var native_username = JNIEnv.NewString (username);
			var native_password = JNIEnv.NewString (password);
			var native_dnsServers = JNIEnv.NewString (dnsServers);
			var native_searchDomains = JNIEnv.NewString (searchDomains);
			var native_routes = JNIEnv.NewString (routes);
			var native_l2tpSecret = JNIEnv.NewString (l2tpSecret);
			var native_ipsecIdentifier = JNIEnv.NewString (ipsecIdentifier);
			var native_ipsecSecret = JNIEnv.NewString (ipsecSecret);
			var native_ipsecUserCert = JNIEnv.NewString (ipsecUserCert);
			var native_ipsecCaCert = JNIEnv.NewString (ipsecCaCert);
			var native_ipsecServerCert = JNIEnv.NewString (ipsecServerCert);
			try {
				// Fifteen slots, one per Java parameter. Slot 1 holds the int type and slot 8
				// holds the boolean mppe, and all other slots hold string references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_name);
				// type goes in as a plain int value, not a reference, so it needs no cleanup.
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (native_server);
				__args [3] = new JniArgumentValue (native_username);
				__args [4] = new JniArgumentValue (native_password);
				__args [5] = new JniArgumentValue (native_dnsServers);
				__args [6] = new JniArgumentValue (native_searchDomains);
				__args [7] = new JniArgumentValue (native_routes);
				// mppe sits at index 8 to match the Z in the ninth position of the signature.
				__args [8] = new JniArgumentValue (mppe);
				__args [9] = new JniArgumentValue (native_l2tpSecret);
				__args [10] = new JniArgumentValue (native_ipsecIdentifier);
				__args [11] = new JniArgumentValue (native_ipsecSecret);
				__args [12] = new JniArgumentValue (native_ipsecUserCert);
				__args [13] = new JniArgumentValue (native_ipsecCaCert);
				__args [14] = new JniArgumentValue (native_ipsecServerCert);
				// One JNI call passes all 15 arguments. The stack buffer stays valid until this
				// call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes each of the 13 local references created above, whether the call returned
				// or threw. This keeps the JNI local reference table from filling up across
				// repeated calls.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_server);
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_dnsServers);
				JNIEnv.DeleteLocalRef (native_searchDomains);
				JNIEnv.DeleteLocalRef (native_routes);
				JNIEnv.DeleteLocalRef (native_l2tpSecret);
				JNIEnv.DeleteLocalRef (native_ipsecIdentifier);
				JNIEnv.DeleteLocalRef (native_ipsecSecret);
				JNIEnv.DeleteLocalRef (native_ipsecUserCert);
				JNIEnv.DeleteLocalRef (native_ipsecCaCert);
				JNIEnv.DeleteLocalRef (native_ipsecServerCert);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for controlAdb(Z)V, built on the first request and reused after that.
		/// </summary>
		static Delegate GetControlAdb_ZHandler ()
		{
			if (cb_controlAdb_Z == null)
				cb_controlAdb_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlAdb_Z);
			return cb_controlAdb_Z;
		}

		/// <summary>
		/// Passes the boolean from Java to the virtual ControlAdb, so overrides receive calls made
		/// from Java.
		/// </summary>
		static void n_ControlAdb_Z (nint jnienv, nint native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlAdb (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlAdb' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlAdb", "(Z)V", "GetControlAdb_ZHandler")]
		public virtual unsafe void ControlAdb (bool status)
		{
			// A single boolean argument in a one-slot stack buffer. The same pattern is used by
			// every Control method below.
			const string __id = "controlAdb.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for controlBT(Z)V.
		/// </summary>
		static Delegate GetControlBT_ZHandler ()
		{
			if (cb_controlBT_Z == null)
				cb_controlBT_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlBT_Z);
			return cb_controlBT_Z;
		}

		/// <summary>
		/// Forwards Java calls of controlBT to the managed peer.
		/// </summary>
		static void n_ControlBT_Z (nint jnienv, nint native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlBT (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlBT' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlBT", "(Z)V", "GetControlBT_ZHandler")]
		public virtual unsafe void ControlBT (bool status)
		{
			// Passes status as the only JNI argument to controlBT.
			const string __id = "controlBT.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for controlGPS(Z)V.
		/// </summary>
		static Delegate GetControlGPS_ZHandler ()
		{
			if (cb_controlGPS_Z == null)
				cb_controlGPS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlGPS_Z);
			return cb_controlGPS_Z;
		}

		/// <summary>
		/// Forwards Java calls of controlGPS to the virtual managed method.
		/// </summary>
		static void n_ControlGPS_Z (nint jnienv, nint native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlGPS (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlGPS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlGPS", "(Z)V", "GetControlGPS_ZHandler")]
		public virtual unsafe void ControlGPS (bool status)
		{
			// One boolean argument, forwarded unchanged to the Java controlGPS.
			const string __id = "controlGPS.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for controlHotpot(Z)V. The spelling of the name matches the Java method,
		/// so it must be kept as it is for the lookup to succeed.
		/// </summary>
		static Delegate GetControlHotpot_ZHandler ()
		{
			if (cb_controlHotpot_Z == null)
				cb_controlHotpot_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlHotpot_Z);
			return cb_controlHotpot_Z;
		}

		/// <summary>
		/// The parameter here is named action, but it is marshalled as a boolean just like status
		/// in the other Control methods.
		/// </summary>
		static void n_ControlHotpot_Z (nint jnienv, nint native__this, bool action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlHotpot (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlHotpot' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlHotpot", "(Z)V", "GetControlHotpot_ZHandler")]
		public virtual unsafe void ControlHotpot (bool action)
		{
			// The id uses the Java spelling controlHotpot, and any other spelling would not
			// resolve.
			const string __id = "controlHotpot.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (action);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for controlMobileDate(Z)V. The name is kept exactly as the Java method
		/// spells it.
		/// </summary>
		static Delegate GetControlMobileDate_ZHandler ()
		{
			if (cb_controlMobileDate_Z == null)
				cb_controlMobileDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlMobileDate_Z);
			return cb_controlMobileDate_Z;
		}

		/// <summary>
		/// Forwards Java calls of controlMobileDate to the managed peer.
		/// </summary>
		static void n_ControlMobileDate_Z (nint jnienv, nint native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlMobileDate (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlMobileDate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlMobileDate", "(Z)V", "GetControlMobileDate_ZHandler")]
		public virtual unsafe void ControlMobileDate (bool status)
		{
			// One boolean argument, passed to the Java controlMobileDate.
			const string __id = "controlMobileDate.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for controlRecoverySystem(Z)V, created on the first request and stored
		/// in cb_controlRecoverySystem_Z.
		/// </summary>
		static Delegate GetControlRecoverySystem_ZHandler ()
		{
			if (cb_controlRecoverySystem_Z == null)
				cb_controlRecoverySystem_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlRecoverySystem_Z);
			return cb_controlRecoverySystem_Z;
		}
#pragma warning restore 0169
	}
}
