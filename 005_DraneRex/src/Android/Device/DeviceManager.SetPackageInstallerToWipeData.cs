using System;
#if ANDROID
using Android.Content.PM;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
    public partial class DeviceManager : Java.Lang.Object
    {
        [Register("setPackageInstaller", "(Ljava/lang/String;I)V", "GetSetPackageInstaller_Ljava_lang_String_IHandler")]
        public virtual unsafe void SetPackageInstaller(String packageName, int action)
        {
            IntPtr nativePackageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativePackageName);
                args[1] = new JniArgumentValue(action);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPackageInstaller.(Ljava/lang/String;I)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackageName);
            }
        }

        private static Delegate GetSetProximityScanEnabled_ZHandler()
        {
            if (cb_setProximityScanEnabled_Z == null)
                cb_setProximityScanEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetProximityScanEnabled_Z));
            return cb_setProximityScanEnabled_Z;
        }

        private static void n_SetProximityScanEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SetProximityScanEnabled(enabled);
        }

        [Register("setProximityScanEnabled", "(Z)V", "GetSetProximityScanEnabled_ZHandler")]
        public virtual unsafe void SetProximityScanEnabled(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setProximityScanEnabled.(Z)V", this, args);
        }

        private static Delegate GetSetRestrictionPolicy_Ljava_lang_String_IHandler()
        {
            if (cb_setRestrictionPolicy_Ljava_lang_String_I == null)
                cb_setRestrictionPolicy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_SetRestrictionPolicy_Ljava_lang_String_I));
            return cb_setRestrictionPolicy_Ljava_lang_String_I;
        }

        private static int n_SetRestrictionPolicy_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_faction, int status)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string faction = JNIEnv.GetString(native_faction, JniHandleOwnership.DoNotTransfer);
            return self.SetRestrictionPolicy(faction, status);
        }

        [Register("setRestrictionPolicy", "(Ljava/lang/String;I)I", "GetSetRestrictionPolicy_Ljava_lang_String_IHandler")]
        public virtual unsafe int SetRestrictionPolicy(String faction, int status)
        {
            IntPtr nativeFaction = JNIEnv.NewString(faction);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeFaction);
                args[1] = new JniArgumentValue(status);
                return _members.InstanceMethods.InvokeVirtualInt32Method("setRestrictionPolicy.(Ljava/lang/String;I)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFaction);
            }
        }

        private static Delegate GetSetSettingProperty_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_SetSettingProperty_Ljava_lang_String_Ljava_lang_String_));
            return cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_;
        }

        private static bool n_SetSettingProperty_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_keyName, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string keyName = JNIEnv.GetString(native_keyName, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            return self.SetSettingProperty(keyName, value);
        }

        [Register("setSettingProperty", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetSettingProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetSettingProperty(String keyName, String value)
        {
            IntPtr nativeKeyName = JNIEnv.NewString(keyName);
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKeyName);
                args[1] = new JniArgumentValue(nativeValue);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setSettingProperty.(Ljava/lang/String;Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKeyName);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static Delegate GetSetSysProperties_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetSysProperties_Ljava_lang_String_Ljava_lang_String_));
            return cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_;
        }

        private static void n_SetSysProperties_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.SetSysProperties(key, value);
        }

        [Register("setSysProperties", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSysProperties_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetSysProperties(String key, String value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSysProperties.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static Delegate GetShutdown_ZHandler()
        {
            if (cb_shutdown_Z == null)
                cb_shutdown_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_Shutdown_Z));
            return cb_shutdown_Z;
        }

        private static void n_Shutdown_Z(IntPtr jnienv, IntPtr native__this, bool reboot)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Shutdown(reboot);
        }

        [Register("shutdown", "(Z)V", "GetShutdown_ZHandler")]
        public virtual unsafe void Shutdown(bool reboot)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(reboot);
            _members.InstanceMethods.InvokeVirtualVoidMethod("shutdown.(Z)V", this, args);
        }

        private static Delegate GetSwitchUSB_ZHandler()
        {
            if (cb_switchUSB_Z == null)
                cb_switchUSB_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SwitchUSB_Z));
            return cb_switchUSB_Z;
        }

        private static void n_SwitchUSB_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SwitchUSB(enable);
        }

        [Register("switchUSB", "(Z)V", "GetSwitchUSB_ZHandler")]
        public virtual unsafe void SwitchUSB(bool enable)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            _members.InstanceMethods.InvokeVirtualVoidMethod("switchUSB.(Z)V", this, args);
        }

        private static Delegate GetUninstallApplication_Ljava_lang_String_Handler()
        {
            if (cb_uninstallApplication_Ljava_lang_String_ == null)
                cb_uninstallApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_UninstallApplication_Ljava_lang_String_));
            return cb_uninstallApplication_Ljava_lang_String_;
        }

        private static bool n_UninstallApplication_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
            return self.UninstallApplication(packageName);
        }

        [Register("uninstallApplication", "(Ljava/lang/String;)Z", "GetUninstallApplication_Ljava_lang_String_Handler")]
        public virtual unsafe bool UninstallApplication(string packageName)
        {
            IntPtr nativePackageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePackageName);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("uninstallApplication.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackageName);
            }
        }

        private static Delegate GetUninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_Handler()
        {
            if (cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ == null)
                cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZL_Z(n_UninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_));
            return cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_;
        }

        private static bool n_UninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool keepDataAndCache, IntPtr native_observer)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
            IPackageDeleteObserver observer = Java.Lang.Object.GetObject<IPackageDeleteObserver>(native_observer, JniHandleOwnership.DoNotTransfer);
            return self.UninstallApplication(packageName, keepDataAndCache, observer);
        }

        [Register("uninstallApplication", "(Ljava/lang/String;ZLandroid/content/pm/IPackageDeleteObserver;)Z", "GetUninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_Handler")]
        public virtual unsafe bool UninstallApplication(string packageName, bool keepDataAndCache, IPackageDeleteObserver observer)
        {
            IntPtr nativePackageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativePackageName);
                args[1] = new JniArgumentValue(keepDataAndCache);
                args[2] = new JniArgumentValue(observer == null ? IntPtr.Zero : ((Java.Lang.Object)observer).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("uninstallApplication.(Ljava/lang/String;ZLandroid/content/pm/IPackageDeleteObserver;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackageName);
                GC.KeepAlive(observer);
            }
        }

        private static Delegate GetWhiteListAppRemove_Ljava_lang_String_Handler()
        {
            if (cb_whiteListAppRemove_Ljava_lang_String_ == null)
                cb_whiteListAppRemove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_WhiteListAppRemove_Ljava_lang_String_));
            return cb_whiteListAppRemove_Ljava_lang_String_;
        }

        private static int n_WhiteListAppRemove_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
            return self.WhiteListAppRemove(packageName);
        }

        [Register("whiteListAppRemove", "(Ljava/lang/String;)I", "GetWhiteListAppRemove_Ljava_lang_String_Handler")]
        public virtual unsafe int WhiteListAppRemove(String packageName)
        {
            IntPtr nativePackageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePackageName);
                return _members.InstanceMethods.InvokeVirtualInt32Method("whiteListAppRemove.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackageName);
            }
        }

        private static Delegate GetWhiteListResetHandler()
        {
            if (cb_whiteListReset == null)
                cb_whiteListReset = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_WhiteListReset));
            return cb_whiteListReset;
        }

        private static bool n_WhiteListReset(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.WhiteListReset();
        }

        [Register("whiteListReset", "()Z", "GetWhiteListResetHandler")]
        public virtual unsafe bool WhiteListReset()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("whiteListReset.()Z", this, null);
        }

        private static Delegate GetWhiteListsAppInsert_Ljava_lang_String_Handler()
        {
            if (cb_whiteListsAppInsert_Ljava_lang_String_ == null)
                cb_whiteListsAppInsert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_WhiteListsAppInsert_Ljava_lang_String_));
            return cb_whiteListsAppInsert_Ljava_lang_String_;
        }

        private static int n_WhiteListsAppInsert_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
            return self.WhiteListsAppInsert(packageName);
        }

        [Register("whiteListsAppInsert", "(Ljava/lang/String;)I", "GetWhiteListsAppInsert_Ljava_lang_String_Handler")]
        public virtual unsafe int WhiteListsAppInsert(String packageName)
        {
            IntPtr nativePackageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePackageName);
                return _members.InstanceMethods.InvokeVirtualInt32Method("whiteListsAppInsert.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePackageName);
            }
        }

        private static Delegate GetWipeDataHandler()
        {
            if (cb_wipeData == null)
                cb_wipeData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_WipeData));
            return cb_wipeData;
        }

        private static void n_WipeData(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.WipeData();
        }

        [Register("wipeData", "()V", "GetWipeDataHandler")]
        public virtual unsafe void WipeData()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("wipeData.()V", this, null);
        }

        private static Delegate GetWipeData_IHandler()
        {
            if (cb_wipeData_I == null)
                cb_wipeData_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_WipeData_I));
            return cb_wipeData_I;
        }

        private static void n_WipeData_I(IntPtr jnienv, IntPtr native__this, int flags)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.WipeData(flags);
        }

        [Register("wipeData", "(I)V", "GetWipeData_IHandler")]
        public virtual unsafe void WipeData(int flags)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod("wipeData.(I)V", this, args);
        }

        private static Delegate GetWriteCCZCBTWhiteList_Ljava_lang_String_Handler()
        {
            if (cb_writeCCZCBTWhiteList_Ljava_lang_String_ == null)
                cb_writeCCZCBTWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_WriteCCZCBTWhiteList_Ljava_lang_String_));
            return cb_writeCCZCBTWhiteList_Ljava_lang_String_;
        }

        private static bool n_WriteCCZCBTWhiteList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_mac)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string mac = JNIEnv.GetString(native_mac, JniHandleOwnership.DoNotTransfer);
            return self.WriteCCZCBTWhiteList(mac);
        }

        [Register("writeCCZCBTWhiteList", "(Ljava/lang/String;)Z", "GetWriteCCZCBTWhiteList_Ljava_lang_String_Handler")]
        public virtual unsafe bool WriteCCZCBTWhiteList(String mac)
        {
            IntPtr nativeMac = JNIEnv.NewString(mac);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMac);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("writeCCZCBTWhiteList.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMac);
            }
        }

        private static Delegate GetWriteCCZCPkgWhiteList_Ljava_lang_String_Handler()
        {
            if (cb_writeCCZCPkgWhiteList_Ljava_lang_String_ == null)
                cb_writeCCZCPkgWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_WriteCCZCPkgWhiteList_Ljava_lang_String_));
            return cb_writeCCZCPkgWhiteList_Ljava_lang_String_;
        }

        private static bool n_WriteCCZCPkgWhiteList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
        {
            var self = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string pkg = JNIEnv.GetString(native_pkg, JniHandleOwnership.DoNotTransfer);
            return self.WriteCCZCPkgWhiteList(pkg);
        }

        [Register("writeCCZCPkgWhiteList", "(Ljava/lang/String;)Z", "GetWriteCCZCPkgWhiteList_Ljava_lang_String_Handler")]
        public virtual unsafe bool WriteCCZCPkgWhiteList(String pkg)
        {
            IntPtr nativePkg = JNIEnv.NewString(pkg);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePkg);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("writeCCZCPkgWhiteList.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePkg);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("android/device/DeviceManager", typeof(DeviceManager));
    }
} 

#endif
