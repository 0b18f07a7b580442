/*
 * Binds Java DeviceManager instance methods to C#, so managed code can call them and Java can
 * reach managed overrides of them. Each Java method gets a public virtual method, which converts
 * arguments to JNI values, calls the Java method through the shared _members accessor using a
 * name-and-signature key, and converts the result back. It also gets a static n_ callback that
 * Java invokes: the callback finds the managed object for the Java handle, converts the arguments
 * and calls that same virtual method. A static getter, named in the Register attribute, builds
 * that callback's delegate on first use and caches it in a cb_ field.
 */
#pragma warning disable 1591

	namespace Android.Device {
		using System;
		using Android.Runtime;
		using Java.Interop;

		public partial class DeviceManager : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getSettingProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getSettingProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingProperty_Ljava_lang_String_Handler")]
			public unsafe virtual string? GetSettingProperty (string? keyName)
			{
				// The key joins the Java method name and its JNI signature with a dot, and
				// _members looks the Java method up by it. Both halves must match the Register
				// attribute exactly or the lookup fails at run time. Here
				// "(Ljava/lang/String;)Ljava/lang/String;" means one String in and one String out.
				const string __id = "getSettingProperty.(Ljava/lang/String;)Ljava/lang/String;";
				// Copies the managed string into a new Java string held by a local JNI reference;
				// this method owns that reference and releases it in the finally block.
				IntPtr native_keyName = JNIEnv.NewString (keyName);
				try {
					// A one-slot argument buffer on the stack, sized to the single parameter in
					// the signature; it lives only for this call, which is why the method is
					// marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyName);
					// Invokes the Java method on this object's Java peer and gets back a reference
					// to the returned Java string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets the conversion take ownership of the returned local
					// reference and release it after copying the text out, so the result needs no
					// separate delete.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the call returns or throws, so the argument's local reference
					// never outlives this call; without it, repeated calls from one native frame
					// would keep filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_keyName);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate Java calls when a managed subclass overrides
			/// GetSingleAppUseTimes; the Register attribute on that method names this getter. The
			/// delegate is built on the first request and reused from the static cb_ field
			/// afterwards.
			/// </summary>
			static Delegate GetGetSingleAppUseTimes_Ljava_lang_String_Handler ()
			{
				// The check and assignment are not locked; if two threads race, each may build a
				// delegate and the last one stored wins, and both wrap the same static method.
				if (cb_getSingleAppUseTimes_Ljava_lang_String_ == null)
					cb_getSingleAppUseTimes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSingleAppUseTimes_Ljava_lang_String_);
				return cb_getSingleAppUseTimes_Ljava_lang_String_;
			}
		
			/// <summary>
			/// The delegate type _JniMarshal_PPL_L spells out this shape: two pointers (the JNI
			/// environment and the Java this), one object reference (L) in, and one object
			/// reference out.
			/// </summary>
			static IntPtr n_GetSingleAppUseTimes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
			{
				// Finds or creates the managed DeviceManager paired with the Java object.
				// DoNotTransfer leaves the incoming reference owned by Java, which frees it when
				// the native call returns.
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The package name handle is only read, not taken over, for the same reason.
				string? packageName = Android.Runtime.JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so an override runs, then turns the returned Bundle
				// into a new local reference that becomes the Java return value and belongs to
				// Java from then on.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetSingleAppUseTimes (packageName));
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getSingleAppUseTimes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getSingleAppUseTimes", "(Ljava/lang/String;)Landroid/os/Bundle;", "GetGetSingleAppUseTimes_Ljava_lang_String_Handler")]
			public unsafe virtual global::Android.OS.Bundle? GetSingleAppUseTimes (string? packageName)
			{
				// No __id constant is used here; the same name-and-signature key is passed inline
				// below and must still agree with the Register attribute.
				IntPtr native_packageName = JNIEnv.NewString (packageName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_packageName);
					// Java returns an android.os.Bundle, an object, so the object variant of the
					// invoker is used.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSingleAppUseTimes.(Ljava/lang/String;)Landroid/os/Bundle;", this, __args);
					// Wraps the returned Java Bundle in a managed Bundle, taking ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for GetTrafficInfo; nothing is allocated until Java first needs to
			/// dispatch to a managed override.
			/// </summary>
			static Delegate GetGetTrafficInfo_JJIHandler ()
			{
				if (cb_getTrafficInfo_JJI == null)
					cb_getTrafficInfo_JJI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJI_J) n_GetTrafficInfo_JJI);
				return cb_getTrafficInfo_JJI;
			}
		
			/// <summary>
			/// Primitive arguments arrive as plain values. _JniMarshal_PPJJI_J reads as pointer,
			/// pointer, long (J), long (J), int (I), returning long (J), matching "(JJI)J", so no
			/// conversion or reference cleanup is needed.
			/// </summary>
			static long n_GetTrafficInfo_JJI (IntPtr jnienv, IntPtr native__this, long startTime, long endTime, int type)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The long result goes straight back to Java.
				return __this.GetTrafficInfo (startTime, endTime, type);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getTrafficInfo' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
			[Register ("getTrafficInfo", "(JJI)J", "GetGetTrafficInfo_JJIHandler")]
			public unsafe virtual long GetTrafficInfo (long startTime, long endTime, int type)
			{
				// "(JJI)J" must match the order of the three slots filled below.
				const string __id = "getTrafficInfo.(JJI)J";
				// Three slots for startTime, endTime and type, in signature order. Swapping the
				// first two would pass each time to the other Java parameter, and since both are
				// long, nothing would catch it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (startTime);
				__args [1] = new JniArgumentValue (endTime);
				__args [2] = new JniArgumentValue (type);
				// There is no try/finally because no JNI references were created; primitives need
				// no release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for HasPackageName; the _JniMarshal_PPL_Z shape takes one object
			/// reference and returns a JNI boolean (Z).
			/// </summary>
			static Delegate GetHasPackageName_Ljava_lang_String_Handler ()
			{
				if (cb_hasPackageName_Ljava_lang_String_ == null)
					cb_hasPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasPackageName_Ljava_lang_String_);
				return cb_hasPackageName_Ljava_lang_String_;
			}
		
			/// <summary>
			/// Reads the borrowed package name and returns the override's bool directly; a
			/// primitive result creates no reference.
			/// </summary>
			static bool n_HasPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? packageName = Android.Runtime.JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.HasPackageName (packageName);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='hasPackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("hasPackageName", "(Ljava/lang/String;)Z", "GetHasPackageName_Ljava_lang_String_Handler")]
			public unsafe virtual bool HasPackageName (string? packageName)
			{
				// "(Ljava/lang/String;)Z" means a String in and a boolean out, so the boolean
				// invoker is used below.
				const string __id = "hasPackageName.(Ljava/lang/String;)Z";
				IntPtr native_packageName = JNIEnv.NewString (packageName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_packageName);
					// The result is already a bool, so unlike GetSettingProperty there is no
					// returned reference to convert or release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for InsertToWifiWhiteList, built and cached like the others.
			/// </summary>
			static Delegate GetInsertToWifiWhiteList_Ljava_lang_String_Handler ()
			{
				if (cb_insertToWifiWhiteList_Ljava_lang_String_ == null)
					cb_insertToWifiWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InsertToWifiWhiteList_Ljava_lang_String_);
				return cb_insertToWifiWhiteList_Ljava_lang_String_;
			}
		
			/// <summary>
			/// The SSID handle is borrowed from Java, read into a managed string, and passed to the
			/// virtual method so a managed override receives it.
			/// </summary>
			static bool n_InsertToWifiWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? ssid = Android.Runtime.JNIEnv.GetString (native_ssid, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.InsertToWifiWhiteList (ssid);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='insertToWifiWhiteList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("insertToWifiWhiteList", "(Ljava/lang/String;)Z", "GetInsertToWifiWhiteList_Ljava_lang_String_Handler")]
			public unsafe virtual bool InsertToWifiWhiteList (string? ssid)
			{
				const string __id = "insertToWifiWhiteList.(Ljava/lang/String;)Z";
				// Converted before the try, so the finally block always has a handle to delete; if
				// the conversion threw, nothing would exist to release.
				IntPtr native_ssid = JNIEnv.NewString (ssid);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_ssid);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_ssid);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for the one-argument InstallApplication. It has its own cb_ field and
			/// getter, separate from the three-argument overload, because each JNI signature needs
			/// its own delegate.
			/// </summary>
			static Delegate GetInstallApplication_Ljava_lang_String_Handler ()
			{
				if (cb_installApplication_Ljava_lang_String_ == null)
					cb_installApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InstallApplication_Ljava_lang_String_);
				return cb_installApplication_Ljava_lang_String_;
			}
		
			/// <summary>
			/// Converts the borrowed APK path and forwards it to the one-argument overload.
			/// </summary>
			static bool n_InstallApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apkFilePath)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? apkFilePath = Android.Runtime.JNIEnv.GetString (native_apkFilePath, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.InstallApplication (apkFilePath);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='installApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("installApplication", "(Ljava/lang/String;)Z", "GetInstallApplication_Ljava_lang_String_Handler")]
			public unsafe virtual bool InstallApplication (string? apkFilePath)
			{
				// Two Java methods are named installApplication; the signature half of this key is
				// what selects the one-String version.
				const string __id = "installApplication.(Ljava/lang/String;)Z";
				IntPtr native_apkFilePath = JNIEnv.NewString (apkFilePath);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_apkFilePath);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_apkFilePath);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The suffix of this name encodes the Java signature (String, boolean,
			/// IPackageInstallObserver), which keeps it apart from the one-argument overload's
			/// handler.
			/// </summary>
			static Delegate GetInstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_Handler ()
			{
				if (cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ == null)
					cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_Z) n_InstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_);
				return cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_;
			}
		
			/// <summary>
			/// The delegate type _JniMarshal_PPLZL_Z maps to this parameter list: JNI environment,
			/// Java this, String (L), boolean (Z), observer (L), returning boolean (Z). The boolean
			/// arrives already converted.
			/// </summary>
			static bool n_InstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apkFilePath, bool installOnSDCard, IntPtr native_observer)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? apkFilePath = Android.Runtime.JNIEnv.GetString (native_apkFilePath, JniHandleOwnership.DoNotTransfer);
				// Looks up or creates the managed wrapper for the Java observer without taking
				// ownership of its reference.
				global::Android.Content.PM.IPackageInstallObserver? observer = global::Java.Lang.Object.GetObject<global::Android.Content.PM.IPackageInstallObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.InstallApplication (apkFilePath, installOnSDCard, observer);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='installApplication' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='android.content.pm.IPackageInstallObserver']]"
			[Register ("installApplication", "(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z", "GetInstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_Handler")]
			public unsafe virtual bool InstallApplication (string? apkFilePath, bool installOnSDCard, global::Android.Content.PM.IPackageInstallObserver? observer)
			{
				// The signature half of this key selects the three-parameter overload.
				const string __id = "installApplication.(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z";
				// Only the path needs a new reference; the boolean is passed by value and the
				// observer reuses its existing handle.
				IntPtr native_apkFilePath = JNIEnv.NewString (apkFilePath);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_apkFilePath);
					__args [1] = new JniArgumentValue (installOnSDCard);
					// A null observer becomes a zero handle, which Java receives as null.
					// Otherwise the observer is cast to Java.Lang.Object to read its peer's
					// handle, so a non-null observer that is not a Java.Lang.Object throws here.
					__args [2] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// The observer's handle is not deleted, because this method did not create it.
					JNIEnv.DeleteLocalRef (native_apkFilePath);
					// Keeps the observer reachable until the Java call returns. Without this, the
					// collector could finalize the wrapper after its Handle was read, and the
					// handle in the argument buffer could be released while Java still used it.
					GC.KeepAlive (observer);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for IsCCZCAllowBTOthers; _JniMarshal_PP_V means only the two standard
			/// pointers and no result.
			/// </summary>
			static Delegate GetIsCCZCAllowBTOthersHandler ()
			{
				if (cb_isCCZCAllowBTOthers == null)
					cb_isCCZCAllowBTOthers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IsCCZCAllowBTOthers);
				return cb_isCCZCAllowBTOthers;
			}
		
			/// <summary>
			/// Only the Java this is converted; the method is void, so nothing goes back to Java.
			/// </summary>
			static void n_IsCCZCAllowBTOthers (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.IsCCZCAllowBTOthers ();
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='isCCZCAllowBTOthers' and count(parameter)=0]"
			[Register ("isCCZCAllowBTOthers", "()V", "GetIsCCZCAllowBTOthersHandler")]
			public unsafe virtual void IsCCZCAllowBTOthers ()
			{
				// "()V": no parameters and no result.
				const string __id = "isCCZCAllowBTOthers.()V";
				try {
					// Passes null instead of an argument buffer because the Java method takes no
					// arguments.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for IsCCZCNotAllowBTOthers, with the same no-argument, no-result
			/// shape as IsCCZCAllowBTOthers.
			/// </summary>
			static Delegate GetIsCCZCNotAllowBTOthersHandler ()
			{
				if (cb_isCCZCNotAllowBTOthers == null)
					cb_isCCZCNotAllowBTOthers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IsCCZCNotAllowBTOthers);
				return cb_isCCZCNotAllowBTOthers;
			}
		
			/// <summary>
			/// Dispatches to the virtual method so a managed override runs.
			/// </summary>
			static void n_IsCCZCNotAllowBTOthers (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.IsCCZCNotAllowBTOthers ();
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='isCCZCNotAllowBTOthers' and count(parameter)=0]"
			[Register ("isCCZCNotAllowBTOthers", "()V", "GetIsCCZCNotAllowBTOthersHandler")]
			public unsafe virtual void IsCCZCNotAllowBTOthers ()
			{
				// Differs from IsCCZCAllowBTOthers only in the Java method name in this key.
				const string __id = "isCCZCNotAllowBTOthers.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for IsDeviceOwner.
			/// </summary>
			static Delegate GetIsDeviceOwner_Ljava_lang_String_Handler ()
			{
				if (cb_isDeviceOwner_Ljava_lang_String_ == null)
					cb_isDeviceOwner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsDeviceOwner_Ljava_lang_String_);
				return cb_isDeviceOwner_Ljava_lang_String_;
			}
		
			/// <summary>
			/// Converts the borrowed name handle and returns the override's bool to Java.
			/// </summary>
			static bool n_IsDeviceOwner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsDeviceOwner (name);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='isDeviceOwner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isDeviceOwner", "(Ljava/lang/String;)Z", "GetIsDeviceOwner_Ljava_lang_String_Handler")]
			public unsafe virtual bool IsDeviceOwner (string? name)
			{
				// String in, boolean out.
				const string __id = "isDeviceOwner.(Ljava/lang/String;)Z";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Released whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for IsFeatureSupport.
			/// </summary>
			static Delegate GetIsFeatureSupport_Ljava_lang_String_Handler ()
			{
				if (cb_isFeatureSupport_Ljava_lang_String_ == null)
					cb_isFeatureSupport_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsFeatureSupport_Ljava_lang_String_);
				return cb_isFeatureSupport_Ljava_lang_String_;
			}
		
			/// <summary>
			/// The methodName parameter is passed through as plain text.
			/// </summary>
			static bool n_IsFeatureSupport_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? methodName = Android.Runtime.JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsFeatureSupport (methodName);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='isFeatureSupport' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isFeatureSupport", "(Ljava/lang/String;)Z", "GetIsFeatureSupport_Ljava_lang_String_Handler")]
			public unsafe virtual bool IsFeatureSupport (string? methodName)
			{
				// String in, boolean out, the same shape as IsDeviceOwner.
				const string __id = "isFeatureSupport.(Ljava/lang/String;)Z";
				IntPtr native_methodName = JNIEnv.NewString (methodName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_methodName);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_methodName);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for QueryAPN; _JniMarshal_PPLL_L takes two object references (the
			/// String and the String array) and returns one.
			/// </summary>
			static Delegate GetQueryAPN_Ljava_lang_String_arrayLjava_lang_String_Handler ()
			{
				if (cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_ == null)
					cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_QueryAPN_Ljava_lang_String_arrayLjava_lang_String_);
				return cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_;
			}
		
			/// <summary>
			/// Unlike the other callbacks, this one must send array changes back to Java after the
			/// managed override runs.
			/// </summary>
			static IntPtr n_QueryAPN_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? selection = Android.Runtime.JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
				// Copies the Java String[] into a new managed string array; GetArray returns
				// Array, hence the cast. Writes the override makes to this copy do not reach Java
				// on their own.
				string[]? selectionArgs = (string[]?) Android.Runtime.JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
				// The override's string result becomes a new Java string whose local reference is
				// the return value and belongs to Java from then on.
				IntPtr __ret = JNIEnv.NewString (__this.QueryAPN (selection, selectionArgs));
				// Writes the managed array's elements back into the Java array, so the Java caller
				// sees any changes the override made; skipped when no array came in.
				if (selectionArgs != null)
					Android.Runtime.JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='queryAPN' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
			[Register ("queryAPN", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", "GetQueryAPN_Ljava_lang_String_arrayLjava_lang_String_Handler")]
			public unsafe virtual string? QueryAPN (string? selection, string[]? selectionArgs)
			{
				// A String and a String array in, a String out.
				const string __id = "queryAPN.(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;";
				IntPtr native_selection = JNIEnv.NewString (selection);
				// Builds a separate Java String[] holding the managed elements, so Java writes
				// land in it and not in selectionArgs until copied back below.
				IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_selection);
					__args [1] = new JniArgumentValue (native_selectionArgs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Converted and released as in GetSettingProperty.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_selection);
					// A Java array exists only if the managed array was non-null, so only then is
					// there something to copy back and a reference to delete.
					if (selectionArgs != null) {
						// Copies the Java array's elements back into selectionArgs. For example,
						// if the Java method stores "x" in element 0, selectionArgs[0] becomes
						// "x". This must run before the delete on the next line, while the handle
						// is still valid.
						Android.Runtime.JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
						JNIEnv.DeleteLocalRef (native_selectionArgs);
					}
					GC.KeepAlive (selectionArgs);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for RemoveCCZCBTWhiteList.
			/// </summary>
			static Delegate GetRemoveCCZCBTWhiteList_Ljava_lang_String_Handler ()
			{
				if (cb_removeCCZCBTWhiteList_Ljava_lang_String_ == null)
					cb_removeCCZCBTWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveCCZCBTWhiteList_Ljava_lang_String_);
				return cb_removeCCZCBTWhiteList_Ljava_lang_String_;
			}
		
			/// <summary>
			/// The mac value is passed on as a plain managed string with no format check.
			/// </summary>
			static bool n_RemoveCCZCBTWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mac)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? mac = Android.Runtime.JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.RemoveCCZCBTWhiteList (mac);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='removeCCZCBTWhiteList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("removeCCZCBTWhiteList", "(Ljava/lang/String;)Z", "GetRemoveCCZCBTWhiteList_Ljava_lang_String_Handler")]
			public unsafe virtual bool RemoveCCZCBTWhiteList (string? mac)
			{
				// String in, boolean out.
				const string __id = "removeCCZCBTWhiteList.(Ljava/lang/String;)Z";
				IntPtr native_mac = JNIEnv.NewString (mac);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mac);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_mac);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for RemoveCCZCPkgWhiteList.
			/// </summary>
			static Delegate GetRemoveCCZCPkgWhiteList_Ljava_lang_String_Handler ()
			{
				if (cb_removeCCZCPkgWhiteList_Ljava_lang_String_ == null)
					cb_removeCCZCPkgWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveCCZCPkgWhiteList_Ljava_lang_String_);
				return cb_removeCCZCPkgWhiteList_Ljava_lang_String_;
			}
		
			static bool n_RemoveCCZCPkgWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? pkg = Android.Runtime.JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.RemoveCCZCPkgWhiteList (pkg);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='removeCCZCPkgWhiteList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("removeCCZCPkgWhiteList", "(Ljava/lang/String;)Z", "GetRemoveCCZCPkgWhiteList_Ljava_lang_String_Handler")]
			public unsafe virtual bool RemoveCCZCPkgWhiteList (string? pkg)
			{
				// Same shape as RemoveCCZCBTWhiteList; only the Java method name differs.
				const string __id = "removeCCZCPkgWhiteList.(Ljava/lang/String;)Z";
				IntPtr native_pkg = JNIEnv.NewString (pkg);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pkg);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_pkg);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for RemoveDefaultLauncher.
			/// </summary>
			static Delegate GetRemoveDefaultLauncher_Ljava_lang_String_Handler ()
			{
				if (cb_removeDefaultLauncher_Ljava_lang_String_ == null)
					cb_removeDefaultLauncher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveDefaultLauncher_Ljava_lang_String_);
				return cb_removeDefaultLauncher_Ljava_lang_String_;
			}
		
			static bool n_RemoveDefaultLauncher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? packageName = Android.Runtime.JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.RemoveDefaultLauncher (packageName);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='removeDefaultLauncher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("removeDefaultLauncher", "(Ljava/lang/String;)Z", "GetRemoveDefaultLauncher_Ljava_lang_String_Handler")]
			public unsafe virtual bool RemoveDefaultLauncher (string? packageName)
			{
				// String in, boolean out.
				const string __id = "removeDefaultLauncher.(Ljava/lang/String;)Z";
				IntPtr native_packageName = JNIEnv.NewString (packageName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_packageName);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for RemoveFromWifiWhiteList, which has the same signature as
			/// InsertToWifiWhiteList.
			/// </summary>
			static Delegate GetRemoveFromWifiWhiteList_Ljava_lang_String_Handler ()
			{
				if (cb_removeFromWifiWhiteList_Ljava_lang_String_ == null)
					cb_removeFromWifiWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveFromWifiWhiteList_Ljava_lang_String_);
				return cb_removeFromWifiWhiteList_Ljava_lang_String_;
			}
		
			static bool n_RemoveFromWifiWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? ssid = Android.Runtime.JNIEnv.GetString (native_ssid, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.RemoveFromWifiWhiteList (ssid);
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='removeFromWifiWhiteList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("removeFromWifiWhiteList", "(Ljava/lang/String;)Z", "GetRemoveFromWifiWhiteList_Ljava_lang_String_Handler")]
			public unsafe virtual bool RemoveFromWifiWhiteList (string? ssid)
			{
				// String in, boolean out.
				const string __id = "removeFromWifiWhiteList.(Ljava/lang/String;)Z";
				IntPtr native_ssid = JNIEnv.NewString (ssid);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_ssid);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_ssid);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for ResetPassword; no arguments and no result.
			/// </summary>
			static Delegate GetResetPasswordHandler ()
			{
				if (cb_resetPassword == null)
					cb_resetPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetPassword);
				return cb_resetPassword;
			}
		
			static void n_ResetPassword (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ResetPassword ();
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='resetPassword' and count(parameter)=0]"
			[Register ("resetPassword", "()V", "GetResetPasswordHandler")]
			public unsafe virtual void ResetPassword ()
			{
				const string __id = "resetPassword.()V";
				try {
					// No arguments, so no buffer is passed.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for SaveLockPassword; _JniMarshal_PPLI_V takes an object reference
			/// and an int and returns nothing.
			/// </summary>
			static Delegate GetSaveLockPassword_Ljava_lang_String_IHandler ()
			{
				if (cb_saveLockPassword_Ljava_lang_String_I == null)
					cb_saveLockPassword_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SaveLockPassword_Ljava_lang_String_I);
				return cb_saveLockPassword_Ljava_lang_String_I;
			}
		
			/// <summary>
			/// The password arrives as a borrowed Java string and the quality as a plain int.
			/// </summary>
			static void n_SaveLockPassword_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_password, int quality)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? password = Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
				__this.SaveLockPassword (password, quality);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='saveLockPassword' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("saveLockPassword", "(Ljava/lang/String;I)V", "GetSaveLockPassword_Ljava_lang_String_IHandler")]
			public unsafe virtual void SaveLockPassword (string? password, int quality)
			{
				// "(Ljava/lang/String;I)V": a String then an int, with no result.
				const string __id = "saveLockPassword.(Ljava/lang/String;I)V";
				IntPtr native_password = JNIEnv.NewString (password);
				try {
					// Two slots in signature order: the password reference first, then the int
					// quality.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_password);
					__args [1] = new JniArgumentValue (quality);
					// The void invoker is used, so nothing is converted back.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the password reference needs releasing; the int was passed by value.
					JNIEnv.DeleteLocalRef (native_password);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for SaveLockPattern; _JniMarshal_PPL_V takes one object reference and
			/// returns nothing.
			/// </summary>
			static Delegate GetSaveLockPattern_Ljava_lang_String_Handler ()
			{
				if (cb_saveLockPattern_Ljava_lang_String_ == null)
					cb_saveLockPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveLockPattern_Ljava_lang_String_);
				return cb_saveLockPattern_Ljava_lang_String_;
			}
		
			/// <summary>
			/// Java calls this to reach a managed SaveLockPattern; it converts the borrowed pattern
			/// handle and forwards it.
			/// </summary>
			static void n_SaveLockPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
			{
				global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? pattern = Android.Runtime.JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
				// Dispatches to SaveLockPattern on the managed object, so an override runs.
				__this.SaveLockPattern (pattern);
			}
#pragma warning restore 0169
		}
	}

#pragma warning restore 1591
