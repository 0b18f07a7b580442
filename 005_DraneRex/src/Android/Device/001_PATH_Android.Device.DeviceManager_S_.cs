using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']"
	public partial class DeviceManager : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getEnableAutoCallRecord' and count(parameter)=0]"
		public virtual unsafe bool EnableAutoCallRecord {
			// The third argument names the static connector method below. The runtime finds that
			// method by this exact string when a Java-side subclass overrides the getter, so
			// renaming either one breaks override dispatch without any compile error.
			[global::Android.Runtime.Register ("getEnableAutoCallRecord", "()Z", "GetGetEnableAutoCallRecordHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. "()Z" means no
				// arguments and a jboolean result. A typo here only surfaces at run time, as a
				// missing method on first read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getEnableAutoCallRecord.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setEnableAutoCallRecord", "(Z)V", "GetSetEnableAutoCallRecord_ZHandler")]
			set {
				const string __id = "setEnableAutoCallRecord.(Z)V";
				// There is one slot because the Java setter takes exactly one argument. The slot
				// count and the "(Z)V" signature must stay in step.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The call dispatches virtually on the Java side, so a Java subclass's
				// setEnableAutoCallRecord runs rather than only DeviceManager's own.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		/// <summary>
		/// The delegate is cached in a static field so it stays reachable for as long as native
		/// code may call it. If it were collected, Java would be left calling into freed code.
		/// </summary>
		private static global::System.Delegate? GetGetFlashIdHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getFlashId is null)
				cb_getFlashId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlashId);
			return cb_getFlashId;
		}

		/// <summary>
		/// Java calls this when getFlashId is invoked on an object whose managed type overrides
		/// FlashId. The returned string becomes a new local reference that the JNI frame releases
		/// on return.
		/// </summary>
		static nint n_GetFlashId (nint jnienv, nint native__this)
		{
			// DoNotTransfer is used because the this handle belongs to the calling Java frame.
			// Taking ownership would delete a reference that Java still uses.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FlashId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getFlashId' and count(parameter)=0]"
		public virtual unsafe string FlashId {
			[global::Android.Runtime.Register ("getFlashId", "()Ljava/lang/String;", "GetGetFlashIdHandler")]
			get {
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying the text. No separate DeleteLocalRef is needed here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFlashId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetGPSStatusHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getGPSStatus is null)
				cb_getGPSStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGPSStatus);
			return cb_getGPSStatus;
		}

		/// <summary>
		/// An int return travels as a plain jint, so no handle conversion is needed, unlike the
		/// string, list and Bundle callbacks.
		/// </summary>
		static int n_GetGPSStatus (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GPSStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getGPSStatus' and count(parameter)=0]"
		public virtual unsafe int GPSStatus {
			[global::Android.Runtime.Register ("getGPSStatus", "()I", "GetGetGPSStatusHandler")]
			get {
				// The raw int from Java is returned unchanged. The meaning of each value is
				// defined by the Java side, not here.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getGPSStatus.()I", this, null);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetHideApplicationIconHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getHideApplicationIcon is null)
				cb_getHideApplicationIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHideApplicationIcon);
			return cb_getHideApplicationIcon;
		}

		static nint n_GetHideApplicationIcon (nint jnienv, nint native__this)
		{
			// The managed list is wrapped into a java.util.List local reference, so Java receives
			// a Java object rather than a managed one.
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HideApplicationIcon);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getHideApplicationIcon' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> HideApplicationIcon {
			[global::Android.Runtime.Register ("getHideApplicationIcon", "()Ljava/util/List;", "GetGetHideApplicationIconHandler")]
			get {
				// The ! only suppresses the nullable warning and adds no check. If Java returns
				// null, callers still receive null despite the non-nullable list type.
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHideApplicationIcon.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetHideCallNumberHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getHideCallNumber is null)
				cb_getHideCallNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHideCallNumber);
			return cb_getHideCallNumber;
		}

		/// <summary>
		/// The jboolean arrives and leaves as a C# bool. The _JniMarshal_PP_Z cast above must match
		/// this bool return.
		/// </summary>
		static bool n_GetHideCallNumber (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HideCallNumber;
		}

#pragma warning disable  CS0101, CS8705
		/// <summary>
		/// Setter handlers use _JniMarshal_PPZ_V: env, this, one jboolean argument and a void
		/// result, matching "(Z)V".
		/// </summary>
		private static global::System.Delegate GetSetHideCallNumber_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setHideCallNumber_Z is null)
				cb_setHideCallNumber_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHideCallNumber_Z);
			return cb_setHideCallNumber_Z;
		}

		/// <summary>
		/// Java reaches this only when setHideCallNumber is invoked on a managed subclass that
		/// overrides HideCallNumber. The assignment then runs that override.
		/// </summary>
		static void n_SetHideCallNumber_Z (nint jnienv, nint native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HideCallNumber = enable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getHideCallNumber' and count(parameter)=0]"
		public virtual unsafe bool HideCallNumber {
			[global::Android.Runtime.Register ("getHideCallNumber", "()Z", "GetGetHideCallNumberHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getHideCallNumber.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setHideCallNumber", "(Z)V", "GetSetHideCallNumber_ZHandler")]
			set {
				const string __id = "setHideCallNumber.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetHomeKeyEnabledHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getHomeKeyEnabled is null)
				cb_getHomeKeyEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHomeKeyEnabled);
			return cb_getHomeKeyEnabled;
		}

		static bool n_GetHomeKeyEnabled (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HomeKeyEnabled;
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetHomeKeyEnabled_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setHomeKeyEnabled_Z is null)
				cb_setHomeKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHomeKeyEnabled_Z);
			return cb_setHomeKeyEnabled_Z;
		}

		static void n_SetHomeKeyEnabled_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HomeKeyEnabled = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getHomeKeyEnabled' and count(parameter)=0]"
		public virtual unsafe bool HomeKeyEnabled {
			[global::Android.Runtime.Register ("getHomeKeyEnabled", "()Z", "GetGetHomeKeyEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getHomeKeyEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setHomeKeyEnabled", "(Z)V", "GetSetHomeKeyEnabled_ZHandler")]
			set {
				const string __id = "setHomeKeyEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetHotpotStatusHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getHotpotStatus is null)
				cb_getHotpotStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHotpotStatus);
			return cb_getHotpotStatus;
		}

		static int n_GetHotpotStatus (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HotpotStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getHotpotStatus' and count(parameter)=0]"
		public virtual unsafe int HotpotStatus {
			[global::Android.Runtime.Register ("getHotpotStatus", "()I", "GetGetHotpotStatusHandler")]
			get {
				// The Java method is spelled getHotpotStatus. The id and Register strings must
				// keep that spelling or the lookup fails at run time.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHotpotStatus.()I", this, null);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetKeyguardKeyEnabledHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getKeyguardKeyEnabled is null)
				cb_getKeyguardKeyEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetKeyguardKeyEnabled);
			return cb_getKeyguardKeyEnabled;
		}

		static bool n_GetKeyguardKeyEnabled (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.KeyguardKeyEnabled;
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetKeyguardKeyEnabled_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setKeyguardKeyEnabled_Z is null)
				cb_setKeyguardKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetKeyguardKeyEnabled_Z);
			return cb_setKeyguardKeyEnabled_Z;
		}

		static void n_SetKeyguardKeyEnabled_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.KeyguardKeyEnabled = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getKeyguardKeyEnabled' and count(parameter)=0]"
		public virtual unsafe bool KeyguardKeyEnabled {
			[global::Android.Runtime.Register ("getKeyguardKeyEnabled", "()Z", "GetGetKeyguardKeyEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getKeyguardKeyEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setKeyguardKeyEnabled", "(Z)V", "GetSetKeyguardKeyEnabled_ZHandler")]
			set {
				const string __id = "setKeyguardKeyEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetLeftKeyEnabledHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getLeftKeyEnabled is null)
				cb_getLeftKeyEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLeftKeyEnabled);
			return cb_getLeftKeyEnabled;
		}

		static bool n_GetLeftKeyEnabled (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LeftKeyEnabled;
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetLeftKeyEnabled_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setLeftKeyEnabled_Z is null)
				cb_setLeftKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLeftKeyEnabled_Z);
			return cb_setLeftKeyEnabled_Z;
		}

		static void n_SetLeftKeyEnabled_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LeftKeyEnabled = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getLeftKeyEnabled' and count(parameter)=0]"
		public virtual unsafe bool LeftKeyEnabled {
			[global::Android.Runtime.Register ("getLeftKeyEnabled", "()Z", "GetGetLeftKeyEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getLeftKeyEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setLeftKeyEnabled", "(Z)V", "GetSetLeftKeyEnabled_ZHandler")]
			set {
				const string __id = "setLeftKeyEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetLeftKeyguardEnabledHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getLeftKeyguardEnabled is null)
				cb_getLeftKeyguardEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLeftKeyguardEnabled);
			return cb_getLeftKeyguardEnabled;
		}

		static bool n_GetLeftKeyguardEnabled (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LeftKeyguardEnabled;
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetLeftKeyguardEnabled_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setLeftKeyguardEnabled_Z is null)
				cb_setLeftKeyguardEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLeftKeyguardEnabled_Z);
			return cb_setLeftKeyguardEnabled_Z;
		}

		static void n_SetLeftKeyguardEnabled_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LeftKeyguardEnabled = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getLeftKeyguardEnabled' and count(parameter)=0]"
		public virtual unsafe bool LeftKeyguardEnabled {
			[global::Android.Runtime.Register ("getLeftKeyguardEnabled", "()Z", "GetGetLeftKeyguardEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getLeftKeyguardEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setLeftKeyguardEnabled", "(Z)V", "GetSetLeftKeyguardEnabled_ZHandler")]
			set {
				const string __id = "setLeftKeyguardEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetMemInfoHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getMemInfo is null)
				cb_getMemInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMemInfo);
			return cb_getMemInfo;
		}

		static nint n_GetMemInfo (nint jnienv, nint native__this)
		{
			// For a null Bundle the handle is zero, which Java sees as null. Otherwise a new local
			// reference is returned for the JNI frame to release.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MemInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getMemInfo' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Bundle? MemInfo {
			[global::Android.Runtime.Register ("getMemInfo", "()Landroid/os/Bundle;", "GetGetMemInfoHandler")]
			get {
				// Bundle is nullable here: when Java returns null, GetObject yields null, so
				// callers must check before reading keys.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMemInfo.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetMobileDataStatusHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getMobileDataStatus is null)
				cb_getMobileDataStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMobileDataStatus);
			return cb_getMobileDataStatus;
		}

		static int n_GetMobileDataStatus (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MobileDataStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getMobileDataStatus' and count(parameter)=0]"
		public virtual unsafe int MobileDataStatus {
			[global::Android.Runtime.Register ("getMobileDataStatus", "()I", "GetGetMobileDataStatusHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMobileDataStatus.()I", this, null);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetPTTDownActionHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getPTTDownAction is null)
				cb_getPTTDownAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPTTDownAction);
			return cb_getPTTDownAction;
		}

		static nint n_GetPTTDownAction (nint jnienv, nint native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PTTDownAction);
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetPTTDownAction_Ljava_lang_String_Handler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setPTTDownAction_Ljava_lang_String_ is null)
				cb_setPTTDownAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPTTDownAction_Ljava_lang_String_);
			return cb_setPTTDownAction_Ljava_lang_String_;
		}

		/// <summary>
		/// The object lookup comes first, then the string copy, and both happen before the managed
		/// setter runs. An exception in either step stops the assignment.
		/// </summary>
		static void n_SetPTTDownAction_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is owned by the Java caller. GetString copies it with
			// DoNotTransfer and leaves the reference itself alone.
			var action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer)!;
			__this.PTTDownAction = action;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getPTTDownAction' and count(parameter)=0]"
		public virtual unsafe string PTTDownAction {
			[global::Android.Runtime.Register ("getPTTDownAction", "()Ljava/lang/String;", "GetGetPTTDownActionHandler")]
			get {
				// For a null Java result GetString yields null, even though the property type is a
				// non-nullable string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPTTDownAction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPTTDownAction", "(Ljava/lang/String;)V", "GetSetPTTDownAction_Ljava_lang_String_Handler")]
			set {
				// A local reference made from managed code is not freed until the thread returns
				// to Java, and the local reference table is limited. Without the finally below,
				// setting this property repeatedly in a loop could exhaust that table.
				nint native_action = JNIEnv.NewString (value);
				try {
									const string __id = "setPTTDownAction.(Ljava/lang/String;)V";
									JniArgumentValue* __args = stackalloc JniArgumentValue [1];
									// The slot carries the JNI handle made by NewString, not the
									// managed string. The handle must stay valid until the call
									// returns, which the finally below guarantees.
									__args [0] = new JniArgumentValue (native_action);
									_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This runs even when the Java setter throws, so a failed call does not leak
					// the string reference.
					JNIEnv.DeleteLocalRef (native_action);
				}
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetPTTUpActionHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getPTTUpAction is null)
				cb_getPTTUpAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPTTUpAction);
			return cb_getPTTUpAction;
		}

		static nint n_GetPTTUpAction (nint jnienv, nint native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PTTUpAction);
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetPTTUpAction_Ljava_lang_String_Handler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setPTTUpAction_Ljava_lang_String_ is null)
				cb_setPTTUpAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPTTUpAction_Ljava_lang_String_);
			return cb_setPTTUpAction_Ljava_lang_String_;
		}

		static void n_SetPTTUpAction_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer)!;
			__this.PTTUpAction = action;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getPTTUpAction' and count(parameter)=0]"
		public virtual unsafe string PTTUpAction {
			[global::Android.Runtime.Register ("getPTTUpAction", "()Ljava/lang/String;", "GetGetPTTUpActionHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPTTUpAction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPTTUpAction", "(Ljava/lang/String;)V", "GetSetPTTUpAction_Ljava_lang_String_Handler")]
			set {
				nint native_action = JNIEnv.NewString (value);
				try {
									const string __id = "setPTTUpAction.(Ljava/lang/String;)V";
									JniArgumentValue* __args = stackalloc JniArgumentValue [1];
									__args [0] = new JniArgumentValue (native_action);
									_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_action);
				}
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetPackageInstallerHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getPackageInstaller is null)
				cb_getPackageInstaller = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageInstaller);
			return cb_getPackageInstaller;
		}

		static nint n_GetPackageInstaller (nint jnienv, nint native__this)
		{
			// As with HideApplicationIcon, the managed list is wrapped as a java.util.List local
			// reference before being returned to Java.
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PackageInstaller);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getPackageInstaller' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> PackageInstaller {
			[global::Android.Runtime.Register ("getPackageInstaller", "()Ljava/util/List;", "GetGetPackageInstallerHandler")]
			get {
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPackageInstaller.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetPowerUsageHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getPowerUsage is null)
				cb_getPowerUsage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPowerUsage);
			return cb_getPowerUsage;
		}

		static nint n_GetPowerUsage (nint jnienv, nint native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PowerUsage);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getPowerUsage' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Bundle? PowerUsage {
			[global::Android.Runtime.Register ("getPowerUsage", "()Landroid/os/Bundle;", "GetGetPowerUsageHandler")]
			get {
				// Same ownership rule as MemInfo: the local reference is taken over by GetObject,
				// and a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPowerUsage.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetRamIdHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getRamId is null)
				cb_getRamId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRamId);
			return cb_getRamId;
		}

		static nint n_GetRamId (nint jnienv, nint native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RamId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRamId' and count(parameter)=0]"
		public virtual unsafe string RamId {
			[global::Android.Runtime.Register ("getRamId", "()Ljava/lang/String;", "GetGetRamIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRamId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetRightKeyEnabledHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getRightKeyEnabled is null)
				cb_getRightKeyEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetRightKeyEnabled);
			return cb_getRightKeyEnabled;
		}

		static bool n_GetRightKeyEnabled (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RightKeyEnabled;
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetRightKeyEnabled_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setRightKeyEnabled_Z is null)
				cb_setRightKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRightKeyEnabled_Z);
			return cb_setRightKeyEnabled_Z;
		}

		static void n_SetRightKeyEnabled_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RightKeyEnabled = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRightKeyEnabled' and count(parameter)=0]"
		public virtual unsafe bool RightKeyEnabled {
			[global::Android.Runtime.Register ("getRightKeyEnabled", "()Z", "GetGetRightKeyEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getRightKeyEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setRightKeyEnabled", "(Z)V", "GetSetRightKeyEnabled_ZHandler")]
			set {
				const string __id = "setRightKeyEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetRightKeyguardEnabledHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getRightKeyguardEnabled is null)
				cb_getRightKeyguardEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetRightKeyguardEnabled);
			return cb_getRightKeyguardEnabled;
		}

		static bool n_GetRightKeyguardEnabled (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RightKeyguardEnabled;
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate GetSetRightKeyguardEnabled_ZHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_setRightKeyguardEnabled_Z is null)
				cb_setRightKeyguardEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRightKeyguardEnabled_Z);
			return cb_setRightKeyguardEnabled_Z;
		}

		static void n_SetRightKeyguardEnabled_Z (nint jnienv, nint native__this, bool enabled)
		{
			global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RightKeyguardEnabled = enabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRightKeyguardEnabled' and count(parameter)=0]"
		public virtual unsafe bool RightKeyguardEnabled {
			[global::Android.Runtime.Register ("getRightKeyguardEnabled", "()Z", "GetGetRightKeyguardEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getRightKeyguardEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setRightKeyguardEnabled", "(Z)V", "GetSetRightKeyguardEnabled_ZHandler")]
			set {
				const string __id = "setRightKeyguardEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable  CS0101, CS8705
		private static global::System.Delegate? GetGetRomIdHandler ()
#pragma warning restore CS0101, CS8705
		{
			if (cb_getRomId is null)
				cb_getRomId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRomId);
			return cb_getRomId;
		}

		static nint n_GetRomId (nint jnienv, nint native__this)
		{
			// As with the other id strings, the returned string becomes a local reference that is
			// released when the JNI call returns.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RomId);
		}
	}
}
