/*
 * Connects C# code to a Java device-management class in both directions. For calls from C#, each
 * public virtual method turns its arguments into JNI values: strings and arrays become local
 * references freed in a finally block. It then calls the Java method through _members, keyed by
 * the method name plus its JNI descriptor, and converts the result back. For calls from Java, the
 * Register attribute names a static Get...Handler method. That handler builds a delegate to a
 * static n_ method once and caches it in a cb_ field. The n_ method finds the managed instance
 * from the Java handle, converts the arguments, calls the virtual method and converts the return
 * value for Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Android.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']"
	public partial class DeviceManager : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Java calls this when it invokes controlRecoverySystem on an object that has a managed
		/// DeviceManager peer. DoNotTransfer means the incoming this handle is only borrowed, so
		/// the Java caller keeps ownership and nothing here frees it.
		/// </summary>
		static void n_ControlRecoverySystem_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// GetObject maps the Java handle to its managed peer; the trailing ! only silences the
			// nullable warning and adds no runtime check.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlRecoverySystem (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlRecoverySystem' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlRecoverySystem", "(Z)V", "GetControlRecoverySystem_ZHandler")]
		public virtual unsafe void ControlRecoverySystem (bool status)
		{
			// The lookup key joins the Java method name with its JNI descriptor; (Z)V means one
			// boolean argument and a void return. A Java overload with other parameter types would
			// need a different key string.
			const string __id = "controlRecoverySystem.(Z)V";
			// stackalloc puts the one-slot argument array on this method's stack, so nothing is
			// allocated on the heap. The pointer stays valid only until the method returns, and
			// the invoke below finishes before then.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			// The call is dispatched virtually on the Java side, so an override of
			// controlRecoverySystem in a Java subclass runs in place of the base method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in ControlScaner's Register attribute. On the first call it
		/// wraps n_ControlScaner_I in a delegate and stores it in cb_controlScaner_I; later calls
		/// return that same instance. Keeping it in the field also keeps the delegate reachable
		/// while Java can call it.
		/// </summary>
		static Delegate GetControlScaner_IHandler ()
		{
			if (cb_controlScaner_I == null)
				cb_controlScaner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ControlScaner_I);
			return cb_controlScaner_I;
		}

		/// <summary>
		/// This runs when Java calls controlScaner on an instance whose managed class overrides
		/// ControlScaner; the int arrives as a plain value and is forwarded unchanged.
		/// </summary>
		static void n_ControlScaner_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlScaner (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlScaner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("controlScaner", "(I)V", "GetControlScaner_IHandler")]
		public virtual unsafe void ControlScaner (int status)
		{
			// The descriptor (I)V means one Java int and a void return. status is forwarded with
			// no range check here, so the Java implementation decides what each value means.
			const string __id = "controlScaner.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This uses the same build-once, cache-in-field pattern as the other connectors;
		/// _JniMarshal_PPZ_V matches the (IntPtr, IntPtr, bool) void shape of n_ControlUSB_Z.
		/// </summary>
		static Delegate GetControlUSB_ZHandler ()
		{
			if (cb_controlUSB_Z == null)
				cb_controlUSB_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlUSB_Z);
			return cb_controlUSB_Z;
		}

		/// <summary>
		/// This forwards a Java boolean to the managed ControlUSB override; a primitive needs no
		/// handle conversion, so only the instance is resolved.
		/// </summary>
		static void n_ControlUSB_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlUSB (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlUSB' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlUSB", "(Z)V", "GetControlUSB_ZHandler")]
		public virtual unsafe void ControlUSB (bool status)
		{
			// The descriptor (Z)V means a single boolean argument, which is wrapped directly as a
			// JNI boolean; true and false cross without conversion.
			const string __id = "controlUSB.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This builds or returns the cached delegate for controlWifi. Because the same PPZ_V shape
		/// is used for every boolean-in, void-out method, only the target n_ method differs between
		/// these connectors.
		/// </summary>
		static Delegate GetControlWifi_ZHandler ()
		{
			if (cb_controlWifi_Z == null)
				cb_controlWifi_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlWifi_Z);
			return cb_controlWifi_Z;
		}

		/// <summary>
		/// This resolves the managed peer and hands the boolean to ControlWifi; the JNI environment
		/// pointer is used only for that lookup.
		/// </summary>
		static void n_ControlWifi_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlWifi (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlWifi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlWifi", "(Z)V", "GetControlWifi_ZHandler")]
		public virtual unsafe void ControlWifi (bool status)
		{
			// The key must match the Java method exactly, name and descriptor alike, or the method
			// lookup in _members cannot find it.
			const string __id = "controlWifi.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for controlWifiAP: it builds the delegate on first use and reuses
		/// it afterwards.
		/// </summary>
		static Delegate GetControlWifiAP_ZHandler ()
		{
			if (cb_controlWifiAP_Z == null)
				cb_controlWifiAP_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlWifiAP_Z);
			return cb_controlWifiAP_Z;
		}

		/// <summary>
		/// This resolves the managed instance behind the Java object and forwards the flag to
		/// ControlWifiAP.
		/// </summary>
		static void n_ControlWifiAP_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlWifiAP (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlWifiAP' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlWifiAP", "(Z)V", "GetControlWifiAP_ZHandler")]
		public virtual unsafe void ControlWifiAP (bool status)
		{
			// The descriptor (Z)V means one boolean in and nothing returned, so the invoke below
			// has no result to convert.
			const string __id = "controlWifiAP.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPLL_I shape has two reference arguments, the where string and the
		/// whereArgs array, and an int return, which matches
		/// (Ljava/lang/String;[Ljava/lang/String;)I.
		/// </summary>
		static Delegate GetDeleteAPN_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_DeleteAPN_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// This is the Java-to-managed path for deleteAPN. It makes managed copies of the string
		/// and the array, runs the override, then writes the managed array back into the Java
		/// array. That way, element changes the override makes are seen by the Java caller.
		/// </summary>
		static int n_DeleteAPN_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where, IntPtr native_whereArgs)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the Java string and leaves the caller's
			// reference alone; where is nullable here, so it is passed on without a ! assertion.
			string? @where = JNIEnv.GetString (native__where, JniHandleOwnership.DoNotTransfer);
			// GetArray returns a general Array built from the Java String[], so the result is cast
			// to string[]? before use.
			string[]? whereArgs = (string[]?) JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.DeleteAPN (@where, whereArgs);
			// The copy-back runs only when a managed array exists; with no array there is nothing
			// to write into the Java one.
			if (whereArgs != null)
				JNIEnv.CopyArray (whereArgs, native_whereArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='deleteAPN' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("deleteAPN", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetDeleteAPN_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int DeleteAPN (string? @where, string[]? whereArgs)
		{
			// where is copied into a new Java string held in native_from; that local reference is
			// released in the finally block.
			IntPtr native_from = JNIEnv.NewString (@where);
			// NewArray builds a separate Java String[] from the elements of whereArgs, so the Java
			// method works on its own array rather than on the managed one.
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			try {
				// In this descriptor, a String and a String[] go in and an int comes out; the
				// array type is written as [Ljava/lang/String;.
				const string __id = "deleteAPN.(Ljava/lang/String;[Ljava/lang/String;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_from);
				__args [1] = new JniArgumentValue (native_whereArgs);
				// The int from Java is returned as-is. The finally block still runs afterwards, so
				// the local references are released even when the Java method throws.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// This frees the string's local reference. Local references that are not deleted
				// pile up on the calling thread, and the JNI reference table has a limit.
				JNIEnv.DeleteLocalRef (native_from);
				if (whereArgs != null) {
					// This copies the Java array's elements back into whereArgs. For example, if
					// the caller passes { "a" } and Java sets element 0 to "b", then whereArgs[0]
					// is "b" after the call.
					JNIEnv.CopyArray (native_whereArgs, whereArgs);
					JNIEnv.DeleteLocalRef (native_whereArgs);
				}
				// This keeps whereArgs reachable until this point, so the managed array stays
				// alive through the Java call and the copy-back.
				GC.KeepAlive (whereArgs);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_V shape takes only the environment and instance pointers, which
		/// matches disconnectVpn's ()V descriptor with no arguments.
		/// </summary>
		static Delegate GetDisconnectVpnHandler ()
		{
			if (cb_disconnectVpn == null)
				cb_disconnectVpn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectVpn);
			return cb_disconnectVpn;
		}

		/// <summary>
		/// With no arguments to convert, this only resolves the managed peer and calls its
		/// DisconnectVpn.
		/// </summary>
		static void n_DisconnectVpn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectVpn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='disconnectVpn' and count(parameter)=0]"
		[Register ("disconnectVpn", "()V", "GetDisconnectVpnHandler")]
		public virtual unsafe void DisconnectVpn ()
		{
			const string __id = "disconnectVpn.()V";
			// A method without arguments passes null instead of an argument array, so no
			// stackalloc is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for enableAdb; the first call creates the delegate and every later
		/// call reuses the cached cb_enableAdb_Z.
		/// </summary>
		static Delegate GetEnableAdb_ZHandler ()
		{
			if (cb_enableAdb_Z == null)
				cb_enableAdb_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableAdb_Z);
			return cb_enableAdb_Z;
		}

		/// <summary>
		/// The Java parameter is named action here, but it is still one boolean that is forwarded
		/// unchanged.
		/// </summary>
		static void n_EnableAdb_Z (IntPtr jnienv, IntPtr native__this, bool action)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableAdb (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableAdb' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableAdb", "(Z)V", "GetEnableAdb_ZHandler")]
		public virtual unsafe void EnableAdb (bool action)
		{
			// The descriptor (Z)V takes one boolean and returns void; action is wrapped directly
			// as a JNI boolean.
			const string __id = "enableAdb.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (action);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This returns the cached delegate for enableGPS and creates it only when the field is
		/// still null.
		/// </summary>
		static Delegate GetEnableGPS_ZHandler ()
		{
			if (cb_enableGPS_Z == null)
				cb_enableGPS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableGPS_Z);
			return cb_enableGPS_Z;
		}

		/// <summary>
		/// This resolves the managed DeviceManager for the Java object and passes status to the
		/// EnableGPS override.
		/// </summary>
		static void n_EnableGPS_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableGPS (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableGPS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableGPS", "(Z)V", "GetEnableGPS_ZHandler")]
		public virtual unsafe void EnableGPS (bool status)
		{
			// The key string is the lookup key _members uses to find the Java method, so it must
			// match the Java name enableGPS and descriptor (Z)V exactly.
			const string __id = "enableGPS.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for enableHomeKey, using the same PPZ_V delegate shape as the
		/// other boolean setters.
		/// </summary>
		static Delegate GetEnableHomeKey_ZHandler ()
		{
			if (cb_enableHomeKey_Z == null)
				cb_enableHomeKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableHomeKey_Z);
			return cb_enableHomeKey_Z;
		}

		/// <summary>
		/// This forwards the enable flag from Java to the managed EnableHomeKey override.
		/// </summary>
		static void n_EnableHomeKey_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableHomeKey (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableHomeKey' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableHomeKey", "(Z)V", "GetEnableHomeKey_ZHandler")]
		public virtual unsafe void EnableHomeKey (bool enable)
		{
			// A single boolean argument goes into a one-slot stack array, and the call returns
			// nothing.
			const string __id = "enableHomeKey.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This builds the enableMTP delegate on first use and caches it in cb_enableMTP_Z.
		/// </summary>
		static Delegate GetEnableMTP_ZHandler ()
		{
			if (cb_enableMTP_Z == null)
				cb_enableMTP_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMTP_Z);
			return cb_enableMTP_Z;
		}

		/// <summary>
		/// This resolves the managed instance and forwards status to EnableMTP.
		/// </summary>
		static void n_EnableMTP_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableMTP (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableMTP' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableMTP", "(Z)V", "GetEnableMTP_ZHandler")]
		public virtual unsafe void EnableMTP (bool status)
		{
			// The descriptor (Z)V takes one boolean, returns void and has no result to convert.
			const string __id = "enableMTP.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for enableMobileDate, using the name exactly as the Java method
		/// spells it; the Register attribute and the key string depend on that spelling.
		/// </summary>
		static Delegate GetEnableMobileDate_ZHandler ()
		{
			if (cb_enableMobileDate_Z == null)
				cb_enableMobileDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMobileDate_Z);
			return cb_enableMobileDate_Z;
		}

		/// <summary>
		/// This forwards the Java boolean to the managed EnableMobileDate override.
		/// </summary>
		static void n_EnableMobileDate_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableMobileDate (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableMobileDate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableMobileDate", "(Z)V", "GetEnableMobileDate_ZHandler")]
		public virtual unsafe void EnableMobileDate (bool status)
		{
			// This key must match the Java method name enableMobileDate as registered; any change
			// to the spelling breaks the lookup.
			const string __id = "enableMobileDate.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This returns the cached enableStatusBar delegate, building it once when the field is
		/// still null.
		/// </summary>
		static Delegate GetEnableStatusBar_ZHandler ()
		{
			if (cb_enableStatusBar_Z == null)
				cb_enableStatusBar_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableStatusBar_Z);
			return cb_enableStatusBar_Z;
		}

		/// <summary>
		/// This resolves the managed peer and forwards the enable flag to EnableStatusBar.
		/// </summary>
		static void n_EnableStatusBar_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableStatusBar (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableStatusBar' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableStatusBar", "(Z)V", "GetEnableStatusBar_ZHandler")]
		public virtual unsafe void EnableStatusBar (bool enable)
		{
			// The descriptor (Z)V takes one boolean argument and returns void.
			const string __id = "enableStatusBar.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_V shape has one reference argument, the command string, and a void
		/// return.
		/// </summary>
		static Delegate GetExecuteShellInput_Ljava_lang_String_Handler ()
		{
			if (cb_executeShellInput_Ljava_lang_String_ == null)
				cb_executeShellInput_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecuteShellInput_Ljava_lang_String_);
			return cb_executeShellInput_Ljava_lang_String_;
		}

		static void n_ExecuteShellInput_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied out of the Java reference without taking ownership of it.
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			// The ! after command only asserts non-null to the compiler; a null Java string
			// arrives as null and is passed on unchanged.
			__this.ExecuteShellInput (command!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='executeShellInput' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("executeShellInput", "(Ljava/lang/String;)V", "GetExecuteShellInput_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecuteShellInput (string command)
		{
			// The command text is copied into a new Java string exactly as given; this method adds
			// no quoting or checks before handing it to Java.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				const string __id = "executeShellInput.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The command's local reference is released whether the Java call returns normally
				// or throws.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_L shape takes one reference and returns one, matching a String-in,
		/// String-out descriptor.
		/// </summary>
		static Delegate GetExecuteShellToSetIptables_Ljava_lang_String_Handler ()
		{
			if (cb_executeShellToSetIptables_Ljava_lang_String_ == null)
				cb_executeShellToSetIptables_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteShellToSetIptables_Ljava_lang_String_);
			return cb_executeShellToSetIptables_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result goes through NewString to become a new local reference. That
		/// reference is the value returned to Java, which is why this method does not delete it.
		/// </summary>
		static IntPtr n_ExecuteShellToSetIptables_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shellCommand)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? shellCommand = JNIEnv.GetString (native_shellCommand, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExecuteShellToSetIptables (shellCommand!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='executeShellToSetIptables' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("executeShellToSetIptables", "(Ljava/lang/String;)Ljava/lang/String;", "GetExecuteShellToSetIptables_Ljava_lang_String_Handler")]
		public virtual unsafe string ExecuteShellToSetIptables (string shellCommand)
		{
			IntPtr native_shellCommand = JNIEnv.NewString (shellCommand);
			try {
				// In this descriptor a String goes in and a String comes out; the return type
				// follows the closing parenthesis.
				const string __id = "executeShellToSetIptables.(Ljava/lang/String;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shellCommand);
				// The returned JniObjectReference holds a local reference to the Java result
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString copy the string and then release that local
				// reference, so the result needs no separate DeleteLocalRef. The ! adds no runtime
				// check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_shellCommand);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getAllowInstallApps; its PPI_L shape has an int in and a
		/// reference out.
		/// </summary>
		static Delegate GetGetAllowInstallApps_IHandler ()
		{
			if (cb_getAllowInstallApps_I == null)
				cb_getAllowInstallApps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAllowInstallApps_I);
			return cb_getAllowInstallApps_I;
		}

		/// <summary>
		/// This calls the managed override and turns its list into a java.util.List through
		/// JavaList&lt;string&gt;.ToLocalJniHandle; the resulting local reference is returned to
		/// Java.
		/// </summary>
		static IntPtr n_GetAllowInstallApps_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __r = __this.GetAllowInstallApps (mode);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__r);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAllowInstallApps' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAllowInstallApps", "(I)Ljava/util/List;", "GetGetAllowInstallApps_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? GetAllowInstallApps (int mode)
		{
			// The descriptor (I)Ljava/util/List; does not carry the element type, so the string
			// element type comes only from this wrapper's declared return type.
			const string __id = "getAllowInstallApps.(I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// FromJniHandle wraps the returned java.util.List and takes over its local reference
			// through TransferLocalRef; the return type is nullable for a null Java result.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_J shape has one string reference in and a Java long out.
		/// </summary>
		static Delegate GetGetAppMemUsage_Ljava_lang_String_Handler ()
		{
			if (cb_getAppMemUsage_Ljava_lang_String_ == null)
				cb_getAppMemUsage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppMemUsage_Ljava_lang_String_);
			return cb_getAppMemUsage_Ljava_lang_String_;
		}

		/// <summary>
		/// A long result is a primitive, so it goes back to Java directly with no handle to create.
		/// </summary>
		static long n_GetAppMemUsage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packagename = JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			return __this.GetAppMemUsage (packagename!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppMemUsage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppMemUsage", "(Ljava/lang/String;)J", "GetGetAppMemUsage_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppMemUsage (string packagename)
		{
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				// J in the descriptor is a Java long, which is 64 bits, so the call below uses
				// InvokeVirtualInt64Method.
				const string __id = "getAppMemUsage.(Ljava/lang/String;)J";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getAppPowerUsage; D in _JniMarshal_PPL_D stands for a double
		/// return, matching the descriptor.
		/// </summary>
		static Delegate GetGetAppPowerUsage_Ljava_lang_String_Handler ()
		{
			if (cb_getAppPowerUsage_Ljava_lang_String_ == null)
				cb_getAppPowerUsage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetAppPowerUsage_Ljava_lang_String_);
			return cb_getAppPowerUsage_Ljava_lang_String_;
		}

		/// <summary>
		/// This converts the package name to a managed string and returns the override's double
		/// unchanged.
		/// </summary>
		static double n_GetAppPowerUsage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packagename = JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			return __this.GetAppPowerUsage (packagename!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppPowerUsage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppPowerUsage", "(Ljava/lang/String;)D", "GetGetAppPowerUsage_Ljava_lang_String_Handler")]
		public virtual unsafe double GetAppPowerUsage (string packagename)
		{
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				const string __id = "getAppPowerUsage.(Ljava/lang/String;)D";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// D maps to a 64-bit double, so this uses the Double variant of the invoke call,
				// and the value needs no conversion.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// getAppTrafficInfo uses the same String-in, long-out shape as getAppMemUsage, so it has
		/// its own cached delegate of the same type.
		/// </summary>
		static Delegate GetGetAppTrafficInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getAppTrafficInfo_Ljava_lang_String_ == null)
				cb_getAppTrafficInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppTrafficInfo_Ljava_lang_String_);
			return cb_getAppTrafficInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// This converts the package name and returns the long from GetAppTrafficInfo to Java
		/// directly.
		/// </summary>
		static long n_GetAppTrafficInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packagename = JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			return __this.GetAppTrafficInfo (packagename!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppTrafficInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppTrafficInfo", "(Ljava/lang/String;)J", "GetGetAppTrafficInfo_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppTrafficInfo (string packagename)
		{
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				const string __id = "getAppTrafficInfo.(Ljava/lang/String;)J";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// The descriptor ends in J, so the 64-bit integer invoke is used and its value is
				// returned as a C# long.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_Z shape has one string reference in and a boolean out.
		/// </summary>
		static Delegate GetGetApplicationEnabledSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getApplicationEnabledSetting_Ljava_lang_String_ == null)
				cb_getApplicationEnabledSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetApplicationEnabledSetting_Ljava_lang_String_);
			return cb_getApplicationEnabledSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// This converts packageName and returns the override's bool as a JNI boolean.
		/// </summary>
		static bool n_GetApplicationEnabledSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			return __this.GetApplicationEnabledSetting (packageName!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getApplicationEnabledSetting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getApplicationEnabledSetting", "(Ljava/lang/String;)Z", "GetGetApplicationEnabledSetting_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetApplicationEnabledSetting (string packageName)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				const string __id = "getApplicationEnabledSetting.(Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Z is a Java boolean, so InvokeVirtualBooleanMethod returns a C# bool directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getImei, with an int slot number in and a String reference
		/// out.
		/// </summary>
		static Delegate GetGetImei_IHandler ()
		{
			if (cb_getImei_I == null)
				cb_getImei_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetImei_I);
			return cb_getImei_I;
		}

		/// <summary>
		/// A managed string? result goes through NewString, and that new local reference is what
		/// Java receives.
		/// </summary>
		static IntPtr n_GetImei_I (IntPtr jnienv, IntPtr native__this, int slotId)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.GetImei (slotId);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getImei' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getImei", "(I)Ljava/lang/String;", "GetGetImei_IHandler")]
		public virtual unsafe string? GetImei (int slotId)
		{
			const string __id = "getImei.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// slotId is forwarded without a range check, so the Java method alone decides which
			// slot numbers it accepts.
			__args [0] = new JniArgumentValue (slotId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// No ! is applied here, unlike ExecuteShellToSetIptables, so a null Java string
			// reaches callers as null, which the string? return type allows.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getRestrictionPolicy, with one String in and an int out,
		/// cached in its cb_ field.
		/// </summary>
		static Delegate GetGetRestrictionPolicy_Ljava_lang_String_Handler ()
		{
			if (cb_getRestrictionPolicy_Ljava_lang_String_ == null)
				cb_getRestrictionPolicy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetRestrictionPolicy_Ljava_lang_String_);
			return cb_getRestrictionPolicy_Ljava_lang_String_;
		}

		/// <summary>
		/// The faction handle is copied to a managed string and the override's int goes back to
		/// Java unchanged.
		/// </summary>
		static int n_GetRestrictionPolicy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faction)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? faction = JNIEnv.GetString (native_faction, JniHandleOwnership.DoNotTransfer);
			return __this.GetRestrictionPolicy (faction!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRestrictionPolicy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRestrictionPolicy", "(Ljava/lang/String;)I", "GetGetRestrictionPolicy_Ljava_lang_String_Handler")]
		public virtual unsafe int GetRestrictionPolicy (string faction)
		{
			// faction is copied into a Java string local reference, which the finally block
			// releases after the call.
			IntPtr native_faction = JNIEnv.NewString (faction);
			try {
				const string __id = "getRestrictionPolicy.(Ljava/lang/String;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_faction);
				// The int from Java is returned uninterpreted; any meaning of the policy values
				// belongs to the Java implementation.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_faction);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getSettingProperty; its PPL_L shape takes one string reference
		/// and returns one.
		/// </summary>
		static Delegate GetGetSettingProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingProperty_Ljava_lang_String_ == null)
				cb_getSettingProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingProperty_Ljava_lang_String_);
			return cb_getSettingProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// keyName goes to GetSettingProperty without a ! assertion. The returned string goes
		/// through NewString, and that local reference becomes the Java return value.
		/// </summary>
		static IntPtr n_GetSettingProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingProperty (keyName));
		}
#pragma warning restore 0169
	}
}
