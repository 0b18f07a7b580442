/*
 * Binds a set of Java device-control methods of DeviceManager to C#, in both directions. Each
 * public virtual wrapper converts its C# arguments into JNI argument values, calls the Java method
 * through _members by a name-and-signature key, and deletes any JNI local references it created.
 * Each Get...Handler method lazily builds and caches a delegate over a static n_ callback, and the
 * RegisterAttribute on a wrapper names that getter. When Java calls one of these methods on an
 * object whose managed peer is a DeviceManager subclass, the n_ callback rebuilds the C# arguments
 * and calls the virtual wrapper, so a C# override runs. The static cached delegate fields are the
 * only shared state.
 */
using System;
using System.Text;
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Sql;
using Java.Lang;
using Android.Util;
using Android.Telephony;
using Android.Hardware.Fingerprints;
using Java.Lang.Reflect;
using Android.Net;
using Android.Device;
using Xamarin.Forms;
using static Xamarin.Forms.Device;
using DraneRex;


namespace Android.Device
{
    public partial class DeviceManager : Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='saveLockPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Android.Runtime.RegisterAttribute("saveLockPattern", "(Ljava/lang/String;)V", "GetSaveLockPattern_Ljava_lang_String_Handler")]
        public virtual unsafe void SaveLockPattern(string pattern)
        {
            // NewString creates a JNI local reference to a new Java string built from the C#
            // string. It is created before the try, so the finally block only deletes a reference
            // that already exists.
            var native_pattern = Android.Runtime.JNIEnv.NewString (pattern);
            try {
                // stackalloc puts the argument array on the stack, so it needs no freeing. Its
                // length must equal the parameter count in the JNI signature, which is one here.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_pattern);
                // The key is the Java method name, a dot, then its JNI signature:
                // (Ljava/lang/String;)V means one String parameter and a void result. Invoking it
                // as virtual dispatches to a Java override if the Java object has one.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("saveLockPattern.(Ljava/lang/String;)V", this, __args);
            } finally {
                // JNI local references are limited per native frame. Deleting this one in finally
                // frees it even when the Java call throws and the exception surfaces in C#.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_pattern);
            }
        }
            
        /// <summary>
        /// Returns the delegate the runtime registers as the native implementation of Java setAPN;
        /// the RegisterAttribute on SetAPN names this getter. The delegate is created on the first
        /// call and kept in the static field, so it stays reachable and is not rebuilt on later
        /// lookups.
        /// </summary>
        private static Delegate GetSetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZHandler()
        {
            if (cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z == null)
                cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLILLLLLLLIILLILZ_Z)n_SetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z);
            return cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z;
        }

        /// <summary>
        /// Java reaches this entry point when setAPN runs on an object with a managed DeviceManager
        /// peer. It turns each JNI handle back into a C# value and calls the virtual SetAPN so a C#
        /// override runs. The int and boolean parameters arrive as plain values and need no
        /// conversion.
        /// </summary>
        private static bool n_SetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_apn, IntPtr native_proxy, int port, IntPtr native_user, IntPtr native_server, IntPtr native_password, IntPtr native_mmsc, IntPtr native_mcc, IntPtr native_mnc, IntPtr native_mmsproxy, int mmsport, int authtype, IntPtr native_type, IntPtr native_protocol, int bearer, IntPtr native_roamingprotocol, bool current)
        {
            // DoNotTransfer leaves ownership of native__this with the JNI caller, which frees its
            // local reference after this callback returns, so the managed wrapper must not delete
            // it.
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Each GetString copies a Java string into a C# string. DoNotTransfer again leaves the
            // incoming local reference for JNI to free, so none of the thirteen string handles is
            // deleted in this method.
            var name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var apn = global::Android.Runtime.JNIEnv.GetString (native_apn, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var proxy = global::Android.Runtime.JNIEnv.GetString (native_proxy, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var user = global::Android.Runtime.JNIEnv.GetString (native_user, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var server = global::Android.Runtime.JNIEnv.GetString (native_server, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var password = global::Android.Runtime.JNIEnv.GetString (native_password, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var mmsc = global::Android.Runtime.JNIEnv.GetString (native_mmsc, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var mcc = global::Android.Runtime.JNIEnv.GetString (native_mcc, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var mnc = global::Android.Runtime.JNIEnv.GetString (native_mnc, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var mmsproxy = global::Android.Runtime.JNIEnv.GetString (native_mmsproxy, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var type = global::Android.Runtime.JNIEnv.GetString (native_type, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var protocol = global::Android.Runtime.JNIEnv.GetString (native_protocol, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var roamingprotocol = global::Android.Runtime.JNIEnv.GetString (native_roamingprotocol, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The arguments go back in Java parameter order, with the converted strings
            // interleaved with port, mmsport, authtype, bearer and current.
            bool __ret = __this.SetAPN (name, apn, proxy, port, user, server, password, mmsc, mcc, mnc, mmsproxy, mmsport, authtype, type, protocol, bearer, roamingprotocol, current);
            // The boolean result becomes the return value that Java's setAPN call sees.
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setAPN' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='java.lang.String'] and parameter[16][@type='int'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='boolean']]"
        [Android.Runtime.RegisterAttribute("setAPN", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)Z", "GetSetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZHandler")]
        public virtual unsafe bool SetAPN(string name, string apn, string proxy, int port, string user, string server, string password, string mmsc, string mcc, string mnc, string mmsproxy, int mmsport, int authtype, string type, string protocol, int bearer, string roamingprotocol, bool current)
        {
            // One local reference is created per string parameter, 13 in all, and the finally
            // block deletes each of them.
            var native_name = Android.Runtime.JNIEnv.NewString (name);
            var native_apn = Android.Runtime.JNIEnv.NewString (apn);
            var native_proxy = Android.Runtime.JNIEnv.NewString (proxy);
            var native_user = Android.Runtime.JNIEnv.NewString (user);
            var native_server = Android.Runtime.JNIEnv.NewString (server);
            var native_password = Android.Runtime.JNIEnv.NewString (password);
            var native_mmsc = Android.Runtime.JNIEnv.NewString (mmsc);
            var native_mcc = Android.Runtime.JNIEnv.NewString (mcc);
            var native_mnc = Android.Runtime.JNIEnv.NewString (mnc);
            var native_mmsproxy = Android.Runtime.JNIEnv.NewString (mmsproxy);
            var native_type = Android.Runtime.JNIEnv.NewString (type);
            var native_protocol = Android.Runtime.JNIEnv.NewString (protocol);
            var native_roamingprotocol = Android.Runtime.JNIEnv.NewString (roamingprotocol);
            try {
                // There are 18 slots, one per Java parameter. The index of each slot is its
                // position in the signature, so reordering these lines would hand values to the
                // wrong Java parameters.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [18];
                __args [0] = new Java.Interop.JniArgumentValue (native_name);
                __args [1] = new Java.Interop.JniArgumentValue (native_apn);
                __args [2] = new Java.Interop.JniArgumentValue (native_proxy);
                __args [3] = new Java.Interop.JniArgumentValue (port);
                __args [4] = new Java.Interop.JniArgumentValue (native_user);
                __args [5] = new Java.Interop.JniArgumentValue (native_server);
                __args [6] = new Java.Interop.JniArgumentValue (native_password);
                __args [7] = new Java.Interop.JniArgumentValue (native_mmsc);
                __args [8] = new Java.Interop.JniArgumentValue (native_mcc);
                __args [9] = new Java.Interop.JniArgumentValue (native_mnc);
                __args [10] = new Java.Interop.JniArgumentValue (native_mmsproxy);
                // mmsport and authtype fill indices 11 and 12, matching the II pair that follows
                // the seven strings from user to mmsproxy.
                __args [11] = new Java.Interop.JniArgumentValue (mmsport);
                __args [12] = new Java.Interop.JniArgumentValue (authtype);
                __args [13] = new Java.Interop.JniArgumentValue (native_type);
                __args [14] = new Java.Interop.JniArgumentValue (native_protocol);
                __args [15] = new Java.Interop.JniArgumentValue (bearer);
                __args [16] = new Java.Interop.JniArgumentValue (native_roamingprotocol);
                // current is the final Z parameter, at index 17, the last of the 18 slots.
                __args [17] = new Java.Interop.JniArgumentValue (current);
                // The Z after the closing parenthesis makes this a boolean call, so
                // InvokeVirtualBooleanMethod is used rather than the void form.
                bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setAPN.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)Z", this, __args);
                // Returning from inside the try still runs the finally block, so the references
                // are deleted only after the Java call has completed.
                return __ret;
            } finally {
                // These deletes mirror the 13 creations above. The int and boolean arguments hold
                // no references and need no cleanup.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_apn);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_proxy);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_user);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_server);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_mmsc);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_mcc);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_mnc);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_mmsproxy);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_protocol);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_roamingprotocol);
            }
        }
        /// <summary>
        /// Uses the same lazy caching as the setAPN getter for setAirplaneMode. _JniMarshal_PPZ_V
        /// means one boolean parameter and no result.
        /// </summary>
        private static Delegate GetSetAirplaneMode_ZHandler()
        {
            if (cb_setAirplaneMode_Z == null)
                cb_setAirplaneMode_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetAirplaneMode_Z);
            return cb_setAirplaneMode_Z;
        }

        /// <summary>
        /// Java passes a plain boolean, so only the this pointer needs converting before the
        /// virtual SetAirplaneMode runs.
        /// </summary>
        private static void n_SetAirplaneMode_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetAirplaneMode (enable);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setAirplaneMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Android.Runtime.RegisterAttribute("setAirplaneMode", "(Z)V", "GetSetAirplaneMode_ZHandler")]
        public virtual unsafe void SetAirplaneMode(bool enable)
        {
            // No string or object argument is passed here, so there is no local reference to free
            // and no try/finally is needed.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (enable);
            // (Z)V means one boolean parameter and a void result.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setAirplaneMode.(Z)V", this, __args);
        }
        /// <summary>
        /// Builds and caches the delegate for setAllowInstallApps. PPLII_V means one object
        /// reference, two ints and no result.
        /// </summary>
        private static Delegate GetSetAllowInstallApps_Ljava_lang_String_IIHandler()
        {
            if (cb_setAllowInstallApps_Ljava_lang_String_II == null)
                cb_setAllowInstallApps_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLII_V)n_SetAllowInstallApps_Ljava_lang_String_II);
            return cb_setAllowInstallApps_Ljava_lang_String_II;
        }

        /// <summary>
        /// Converts the package name handle to a C# string and passes mode and action unchanged, in
        /// the same order as the Java parameters.
        /// </summary>
        private static void n_SetAllowInstallApps_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int mode, int action)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetAllowInstallApps (packageName, mode, action);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setAllowInstallApps' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Android.Runtime.RegisterAttribute("setAllowInstallApps", "(Ljava/lang/String;II)V", "GetSetAllowInstallApps_Ljava_lang_String_IIHandler")]
        public virtual unsafe void SetAllowInstallApps(string packageName, int mode, int action)
        {
            // Creates the only local reference this call needs; it is released in the finally
            // block.
            var native_packageName = Android.Runtime.JNIEnv.NewString (packageName);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (native_packageName);
                __args [1] = new Java.Interop.JniArgumentValue (mode);
                __args [2] = new Java.Interop.JniArgumentValue (action);
                // (Ljava/lang/String;II)V orders the arguments as string, mode, action, which
                // matches slots 0 to 2 above.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAllowInstallApps.(Ljava/lang/String;II)V", this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setApplicationEnabledSetting. PPLZ_V means one object
        /// reference, one boolean and no result.
        /// </summary>
        private static Delegate GetSetApplicationEnabledSetting_Ljava_lang_String_ZHandler()
        {
            if (cb_setApplicationEnabledSetting_Ljava_lang_String_Z == null)
                cb_setApplicationEnabledSetting_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetApplicationEnabledSetting_Ljava_lang_String_Z);
            return cb_setApplicationEnabledSetting_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies the package name into a C# string and forwards it with the boolean to the virtual
        /// SetApplicationEnabledSetting.
        /// </summary>
        private static void n_SetApplicationEnabledSetting_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enable)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetApplicationEnabledSetting (packageName, enable);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setApplicationEnabledSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Android.Runtime.RegisterAttribute("setApplicationEnabledSetting", "(Ljava/lang/String;Z)V", "GetSetApplicationEnabledSetting_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetApplicationEnabledSetting(string packageName, bool enable)
        {
            var native_packageName = Android.Runtime.JNIEnv.NewString (packageName);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_packageName);
                __args [1] = new Java.Interop.JniArgumentValue (enable);
                // The string comes first and the boolean second, matching (Ljava/lang/String;Z)V.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationEnabledSetting.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setAutoRunningApp. PPLI_V has the same shape as the
        /// setHideApplicationIcon and setPackageInstaller handlers, although here the L is a
        /// ComponentName, not a String.
        /// </summary>
        private static Delegate GetSetAutoRunningApp_Landroid_content_ComponentName_IHandler()
        {
            if (cb_setAutoRunningApp_Landroid_content_ComponentName_I == null)
                cb_setAutoRunningApp_Landroid_content_ComponentName_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SetAutoRunningApp_Landroid_content_ComponentName_I);
            return cb_setAutoRunningApp_Landroid_content_ComponentName_I;
        }

        /// <summary>
        /// The ComponentName arrives as an object handle. GetObject returns its managed wrapper
        /// and, with DoNotTransfer, does not take ownership of that handle.
        /// </summary>
        private static void n_SetAutoRunningApp_Landroid_content_ComponentName_I(IntPtr jnienv, IntPtr native__this, IntPtr native_componentName, int action)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.Content.ComponentName componentName = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_componentName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetAutoRunningApp (componentName, action);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setAutoRunningApp' and count(parameter)=2 and parameter[1][@type='android.content.ComponentName'] and parameter[2][@type='int']]"
        [Android.Runtime.RegisterAttribute("setAutoRunningApp", "(Landroid/content/ComponentName;I)V", "GetSetAutoRunningApp_Landroid_content_ComponentName_IHandler")]
        public virtual unsafe void SetAutoRunningApp(global::Android.Content.ComponentName componentName, int action)
        {
            // No local reference is created here, because the argument uses the handle the
            // ComponentName wrapper already holds. The finally block only keeps that wrapper
            // alive.
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // A null componentName is sent to Java as a null reference (IntPtr.Zero);
                // otherwise the wrapper's existing Handle is used.
                __args [0] = new Java.Interop.JniArgumentValue ((componentName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) componentName).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (action);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoRunningApp.(Landroid/content/ComponentName;I)V", this, __args);
            } finally {
                // GC.KeepAlive keeps componentName reachable until the Java call has returned.
                // Without it the wrapper could be collected once its Handle was read, releasing
                // the handle while Java still used it.
                GC.KeepAlive (componentName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setCurrentTime. PPJ_Z means one long parameter and a
        /// boolean result.
        /// </summary>
        private static Delegate GetSetCurrentTime_JHandler()
        {
            if (cb_setCurrentTime_J == null)
                cb_setCurrentTime_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_Z)n_SetCurrentTime_J);
            return cb_setCurrentTime_J;
        }

        /// <summary>
        /// when is a Java long (J), a 64-bit value that maps directly to C# long and needs no
        /// conversion.
        /// </summary>
        private static bool n_SetCurrentTime_J(IntPtr jnienv, IntPtr native__this, long when)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetCurrentTime (when);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setCurrentTime' and count(parameter)=1 and parameter[1][@type='long']]"
        [Android.Runtime.RegisterAttribute("setCurrentTime", "(J)Z", "GetSetCurrentTime_JHandler")]
        public virtual unsafe bool SetCurrentTime(long when)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (when);
            // (J)Z means one long in and one boolean out, and the Java result is returned
            // directly. No reference is created, so there is nothing to clean up.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCurrentTime.(J)Z", this, __args);
        }
        /// <summary>
        /// Builds and caches the delegate for setDefaultLauncher. PPL_Z means one object reference
        /// and a boolean result.
        /// </summary>
        private static Delegate GetSetDefaultLauncher_Landroid_content_ComponentName_Handler()
        {
            if (cb_setDefaultLauncher_Landroid_content_ComponentName_ == null)
                cb_setDefaultLauncher_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_SetDefaultLauncher_Landroid_content_ComponentName_);
            return cb_setDefaultLauncher_Landroid_content_ComponentName_;
        }

        /// <summary>
        /// Wraps the ComponentName handle without taking ownership and returns the boolean from the
        /// virtual SetDefaultLauncher to Java.
        /// </summary>
        private static bool n_SetDefaultLauncher_Landroid_content_ComponentName_(IntPtr jnienv, IntPtr native__this, IntPtr native_componentName)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.Content.ComponentName componentName = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_componentName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetDefaultLauncher (componentName);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setDefaultLauncher' and count(parameter)=1 and parameter[1][@type='android.content.ComponentName']]"
        [Android.Runtime.RegisterAttribute("setDefaultLauncher", "(Landroid/content/ComponentName;)Z", "GetSetDefaultLauncher_Landroid_content_ComponentName_Handler")]
        public virtual unsafe bool SetDefaultLauncher(global::Android.Content.ComponentName componentName)
        {
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((componentName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) componentName).Handle);
                // The boolean is stored before returning so the finally block runs GC.KeepAlive
                // only after the Java call has finished.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setDefaultLauncher.(Landroid/content/ComponentName;)Z", this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (componentName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setDeviceOwner. PPL_V means one object reference and
        /// no result, the same shape used for setLockTaskModePassword, which takes a String.
        /// </summary>
        private static Delegate GetSetDeviceOwner_Landroid_content_ComponentName_Handler()
        {
            if (cb_setDeviceOwner_Landroid_content_ComponentName_ == null)
                cb_setDeviceOwner_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDeviceOwner_Landroid_content_ComponentName_);
            return cb_setDeviceOwner_Landroid_content_ComponentName_;
        }

        /// <summary>
        /// The ComponentName handle, named native_name here, is wrapped and handed to the virtual
        /// SetDeviceOwner.
        /// </summary>
        private static void n_SetDeviceOwner_Landroid_content_ComponentName_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.Content.ComponentName name = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceOwner (name);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setDeviceOwner' and count(parameter)=1 and parameter[1][@type='android.content.ComponentName']]"
        [Android.Runtime.RegisterAttribute("setDeviceOwner", "(Landroid/content/ComponentName;)V", "GetSetDeviceOwner_Landroid_content_ComponentName_Handler")]
        public virtual unsafe void SetDeviceOwner(global::Android.Content.ComponentName name)
        {
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // Same null handling as SetAutoRunningApp: a null name becomes IntPtr.Zero, and
                // otherwise the wrapper's own handle is passed without creating a new reference.
                __args [0] = new Java.Interop.JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceOwner.(Landroid/content/ComponentName;)V", this, __args);
            } finally {
                GC.KeepAlive (name);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setHideApplicationIcon, a string plus an int with no
        /// result.
        /// </summary>
        private static Delegate GetSetHideApplicationIcon_Ljava_lang_String_IHandler()
        {
            if (cb_setHideApplicationIcon_Ljava_lang_String_I == null)
                cb_setHideApplicationIcon_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SetHideApplicationIcon_Ljava_lang_String_I);
            return cb_setHideApplicationIcon_Ljava_lang_String_I;
        }

        /// <summary>
        /// Copies the package name into a C# string and forwards action unchanged to the virtual
        /// SetHideApplicationIcon.
        /// </summary>
        private static void n_SetHideApplicationIcon_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int action)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetHideApplicationIcon (packageName, action);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setHideApplicationIcon' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Android.Runtime.RegisterAttribute("setHideApplicationIcon", "(Ljava/lang/String;I)V", "GetSetHideApplicationIcon_Ljava_lang_String_IHandler")]
        public virtual unsafe void SetHideApplicationIcon(string packageName, int action)
        {
            // Creates a local reference for the package name; the finally block below deletes it
            // whether or not the call throws.
            var native_packageName = Android.Runtime.JNIEnv.NewString (packageName);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_packageName);
                __args [1] = new Java.Interop.JniArgumentValue (action);
                // (Ljava/lang/String;I)V fixes the order as package name at slot 0, then action at
                // slot 1.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setHideApplicationIcon.(Ljava/lang/String;I)V", this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setLocationEnabled, which takes one boolean and
        /// returns nothing.
        /// </summary>
        private static Delegate GetSetLocationEnabled_ZHandler()
        {
            if (cb_setLocationEnabled_Z == null)
                cb_setLocationEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetLocationEnabled_Z);
            return cb_setLocationEnabled_Z;
        }

        /// <summary>
        /// Only the this pointer needs converting, because the boolean arrives as a plain value.
        /// </summary>
        private static void n_SetLocationEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetLocationEnabled (enable);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLocationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Android.Runtime.RegisterAttribute("setLocationEnabled", "(Z)V", "GetSetLocationEnabled_ZHandler")]
        public virtual unsafe void SetLocationEnabled(bool enable)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (enable);
            // No reference is created, so the Java call is made without any try/finally.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setLocationEnabled.(Z)V", this, __args);
        }
        /// <summary>
        /// Builds and caches the delegate for setLockScreenEnabled, which takes one boolean and
        /// returns nothing.
        /// </summary>
        private static Delegate GetSetLockScreenEnabled_ZHandler()
        {
            if (cb_setLockScreenEnabled_Z == null)
                cb_setLockScreenEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetLockScreenEnabled_Z);
            return cb_setLockScreenEnabled_Z;
        }

        private static void n_SetLockScreenEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            // Resolves the managed peer of the Java object so the virtual SetLockScreenEnabled, or
            // an override of it, runs.
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetLockScreenEnabled (enable);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockScreenEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Android.Runtime.RegisterAttribute("setLockScreenEnabled", "(Z)V", "GetSetLockScreenEnabled_ZHandler")]
        public virtual unsafe void SetLockScreenEnabled(bool enable)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (enable);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setLockScreenEnabled.(Z)V", this, __args);
        }
        /// <summary>
        /// setLockSreenNon takes no parameters, so the marshal type is just PP_V: the environment,
        /// the this pointer and a void result.
        /// </summary>
        private static Delegate GetSetLockSreenNonHandler()
        {
            if (cb_setLockSreenNon == null)
                cb_setLockSreenNon = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetLockSreenNon);
            return cb_setLockSreenNon;
        }

        private static void n_SetLockSreenNon(IntPtr jnienv, IntPtr native__this)
        {
            // Only the this pointer is converted before the virtual SetLockSreenNon is called.
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetLockSreenNon ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockSreenNon' and count(parameter)=0]"
        [Android.Runtime.RegisterAttribute("setLockSreenNon", "()V", "GetSetLockSreenNonHandler")]
        public virtual unsafe void SetLockSreenNon()
        {
            // null is passed as the argument pointer because ()V declares no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setLockSreenNon.()V", this, null);
        }
        /// <summary>
        /// Builds and caches the delegate for setLockTaskMode, a string plus a boolean with no
        /// result.
        /// </summary>
        private static Delegate GetSetLockTaskMode_Ljava_lang_String_ZHandler()
        {
            if (cb_setLockTaskMode_Ljava_lang_String_Z == null)
                cb_setLockTaskMode_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetLockTaskMode_Ljava_lang_String_Z);
            return cb_setLockTaskMode_Ljava_lang_String_Z;
        }

        private static void n_SetLockTaskMode_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enable)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The package name and enable go to the virtual SetLockTaskMode in the same order as
            // the Java parameters.
            __this.SetLockTaskMode (packageName, enable);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockTaskMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Android.Runtime.RegisterAttribute("setLockTaskMode", "(Ljava/lang/String;Z)V", "GetSetLockTaskMode_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetLockTaskMode(string packageName, bool enable)
        {
            var native_packageName = Android.Runtime.JNIEnv.NewString (packageName);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_packageName);
                __args [1] = new Java.Interop.JniArgumentValue (enable);
                // The string is at slot 0 and the boolean at slot 1, matching
                // (Ljava/lang/String;Z)V.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setLockTaskMode.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setLockTaskModePassword. PPL_V means one object
        /// reference and no result.
        /// </summary>
        private static Delegate GetSetLockTaskModePassword_Ljava_lang_String_Handler()
        {
            if (cb_setLockTaskModePassword_Ljava_lang_String_ == null)
                cb_setLockTaskModePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLockTaskModePassword_Ljava_lang_String_);
            return cb_setLockTaskModePassword_Ljava_lang_String_;
        }

        /// <summary>
        /// The single string parameter, named packageName as in the wrapper below, is copied to C#
        /// and passed through as given.
        /// </summary>
        private static void n_SetLockTaskModePassword_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetLockTaskModePassword (packageName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockTaskModePassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Android.Runtime.RegisterAttribute("setLockTaskModePassword", "(Ljava/lang/String;)V", "GetSetLockTaskModePassword_Ljava_lang_String_Handler")]
        public virtual unsafe void SetLockTaskModePassword(string packageName)
        {
            // The local reference holds the Java copy of the argument only for the duration of the
            // call; the finally block deletes it.
            var native_packageName = Android.Runtime.JNIEnv.NewString (packageName);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_packageName);
                // (Ljava/lang/String;)V means one string and a void result, so the void invoke
                // form is used.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setLockTaskModePassword.(Ljava/lang/String;)V", this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
            }
        }
        /// <summary>
        /// Builds and caches the delegate for setPackageInstaller, a string plus an int with no
        /// result, the same PPLI_V shape as setHideApplicationIcon.
        /// </summary>
        private static Delegate GetSetPackageInstaller_Ljava_lang_String_IHandler()
        {
            if (cb_setPackageInstaller_Ljava_lang_String_I == null)
                cb_setPackageInstaller_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SetPackageInstaller_Ljava_lang_String_I);
            return cb_setPackageInstaller_Ljava_lang_String_I;
        }

        /// <summary>
        /// Copies the package name into a C# string and forwards it with action to the virtual
        /// SetPackageInstaller, so a C# override runs when Java calls the method.
        /// </summary>
        private static void n_SetPackageInstaller_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int action)
        {
            global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetPackageInstaller (packageName, action);
        }
    }
}
