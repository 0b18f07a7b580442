/*
 * Exposes a Java device-communication manager to C# by forwarding each member through JNI to the
 * Java object it wraps. Managed callers use the public virtual members. Each one converts its
 * arguments into JNI values, finds the Java method by a name-and-signature key in the shared
 * _members table, invokes it, wraps the result and frees any temporary local references. Java
 * calls on a managed subclass that overrides a member go the other way. They enter a static n_
 * callback, which wraps the raw handles and calls the public member. A static connector method
 * lazily creates and caches the delegate for each callback.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Com.Pelrodex.Hdms.Base;
using Com.Pelrodex.Hdms.Device;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Object = Java.Lang.Object;

namespace Com.Pelrodex.Hdms.Device
{
    /// <summary>The type com.pelrodex.hdms.device.DeviceCommunicationManager.</summary>
    /// <remarks>
    /// <para>Manager for Device Communication.</para>
    /// </remarks>
    [global::Android.Runtime.Register("com/pelrodex/hdms/device/DeviceCommunicationManager", DoNotGenerateAcw = true)]
    public class DeviceCommunicationManager : global::Com.Pelrodex.Hdms.Base.DeviceBaseManager
    {
        /// <summary>
        /// The single member table for this class, keyed by the Java class name and this managed
        /// type. Every member below resolves its Java method through it using a "name.signature"
        /// string, so each key must match the Java declaration exactly or the lookup fails when the
        /// member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelrodex/hdms/device/DeviceCommunicationManager", typeof(DeviceCommunicationManager));

        /// <summary>
        /// Hides the inherited class_ref with this class's own Java class handle. Code that reads
        /// class_ref through this type therefore gets the device-communication class rather than
        /// the base manager class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes runtime lookups on instances of this class use this class's member table rather
        /// than the one inherited from DeviceBaseManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, reports this binding's Java class handle and managed type
        /// to the runtime. The runtime compares them against an instance's actual type when
        /// deciding how to dispatch calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // The managed type registered in _members, which is DeviceCommunicationManager
                // itself.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. The handle and ownership flag go
        /// straight to the base, and no Java object is created here.
        /// </summary>
        protected DeviceCommunicationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a fresh Java instance through its no-argument constructor. The base is first
        /// given a zero handle with no ownership, so no Java object is attached before the check
        /// below.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe DeviceCommunicationManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means the base has already bound this peer to a Java
            // instance. Returning here avoids creating a second Java object for the same managed
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type of this instance, which may be a
            // managed subclass, and yields a local reference to it.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor. That
            // way, if the constructor calls an overridden method back into managed code, the peer
            // is already bound. TransferLocalRef lets the peer take over the local reference.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object allocated above, completing
            // construction.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate for getNetworkAccessBlackList. It stays null until the handler
        /// is first requested, and because it is static, all instances share it.
        /// </summary>
        static Delegate? cb_getNetworkAccessBlackList;
        /// <summary>
        /// Named as the connector in the Register attribute of NetworkAccessBlackList, so the
        /// runtime calls it when registering native methods for an overriding subclass. After the
        /// first call, every call returns the same delegate.
        /// </summary>
        static Delegate GetGetNetworkAccessBlackListHandler()
        {
            if (cb_getNetworkAccessBlackList == null)
                cb_getNetworkAccessBlackList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetNetworkAccessBlackList);
            return cb_getNetworkAccessBlackList;
        }

        /// <summary>
        /// Entry point for Java calls into an overriding managed subclass. The receiver is looked
        /// up with DoNotTransfer because the Java caller still owns that reference. The managed
        /// list is then converted into a new local Java list reference that is returned to Java.
        /// </summary>
        static IntPtr n_GetNetworkAccessBlackList(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NetworkAccessBlackList);
        }

        /// <summary>Gets the get network access black list value.</summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> NetworkAccessBlackList
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceCommunicationManager']/method[@name='getNetworkAccessBlackList' and count(parameter)=0]"
            [Register("getNetworkAccessBlackList", "()Ljava/util/List;", "GetGetNetworkAccessBlackListHandler")]
            get
            {
                // The lookup key is the Java method name, a dot, and its JNI signature. Here
                // ()Ljava/util/List; means no parameters and a java.util.List result.
                const string __id = "getNetworkAccessBlackList.()Ljava/util/List;";

                // Invoked virtually, so a Java subclass that overrides getNetworkAccessBlackList
                // runs its own version. The argument pointer is null because the method takes no
                // parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef gives the returned local reference to the list wrapper, which
                // then owns it. The string element type comes from this declaration, since the JNI
                // signature only says List.
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getNetworkAccessWhitelist. This Java name writes Whitelist with a
        /// lower-case l, unlike the SSID members, and the key and Register attribute must match it
        /// exactly.
        /// </summary>
        static Delegate? cb_getNetworkAccessWhitelist;
        static Delegate GetGetNetworkAccessWhitelistHandler()
        {
            if (cb_getNetworkAccessWhitelist == null)
                cb_getNetworkAccessWhitelist = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetNetworkAccessWhitelist);
            return cb_getNetworkAccessWhitelist;
        }

        static IntPtr n_GetNetworkAccessWhitelist(IntPtr jnienv, IntPtr native__this)
        {
            // Same shape as n_GetNetworkAccessBlackList. Only the property read on the managed
            // peer differs.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NetworkAccessWhitelist);
        }

        /// <summary>Gets the get network access whitelist value.</summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> NetworkAccessWhitelist
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceCommunicationManager']/method[@name='getNetworkAccessWhitelist' and count(parameter)=0]"
            [Register("getNetworkAccessWhitelist", "()Ljava/util/List;", "GetGetNetworkAccessWhitelistHandler")]
            get
            {
                const string __id = "getNetworkAccessWhitelist.()Ljava/util/List;";

                // An argument-free virtual call, like NetworkAccessBlackList. The list result is
                // wrapped and takes ownership of its local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getSSIDBlackList, filled on the first request from the connector
        /// below.
        /// </summary>
        static Delegate? cb_getSSIDBlackList;
        static Delegate GetGetSSIDBlackListHandler()
        {
            if (cb_getSSIDBlackList == null)
                cb_getSSIDBlackList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSSIDBlackList);
            return cb_getSSIDBlackList;
        }

        static IntPtr n_GetSSIDBlackList(IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the Java receiver without owning it, reads SSIDBlackList on the managed peer,
            // and returns the list to Java as a new local reference.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SSIDBlackList);
        }

        /// <summary>Gets the get ssid black list value.</summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> SSIDBlackList
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceCommunicationManager']/method[@name='getSSIDBlackList' and count(parameter)=0]"
            [Register("getSSIDBlackList", "()Ljava/util/List;", "GetGetSSIDBlackListHandler")]
            get
            {
                const string __id = "getSSIDBlackList.()Ljava/util/List;";

                // Calls getSSIDBlackList on the Java object. The returned List reference is handed
                // to the wrapper on the next line.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getSSIDWhiteList, following the same lazy pattern as the other cb_
        /// fields.
        /// </summary>
        static Delegate? cb_getSSIDWhiteList;
        static Delegate GetGetSSIDWhiteListHandler()
        {
            if (cb_getSSIDWhiteList == null)
                cb_getSSIDWhiteList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSSIDWhiteList);
            return cb_getSSIDWhiteList;
        }

        static IntPtr n_GetSSIDWhiteList(IntPtr jnienv, IntPtr native__this)
        {
            // Callback path for an overriding subclass. It reads SSIDWhiteList on the managed peer
            // and converts the list into a local reference for the Java caller.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SSIDWhiteList);
        }

        /// <summary>Gets the get ssid white list value.</summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> SSIDWhiteList
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceCommunicationManager']/method[@name='getSSIDWhiteList' and count(parameter)=0]"
            [Register("getSSIDWhiteList", "()Ljava/util/List;", "GetGetSSIDWhiteListHandler")]
            get
            {
                const string __id = "getSSIDWhiteList.()Ljava/util/List;";

                // Same virtual, argument-free call as the other list getters, keyed by
                // getSSIDWhiteList's own signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getVpnList, shared across instances.
        /// </summary>
        static Delegate? cb_getVpnList;
        static Delegate GetGetVpnListHandler()
        {
            if (cb_getVpnList == null)
                cb_getVpnList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVpnList);
            return cb_getVpnList;
        }

        static IntPtr n_GetVpnList(IntPtr jnienv, IntPtr native__this)
        {
            // Reads VpnList on the managed peer found for the Java receiver and returns it to Java
            // as a fresh local list reference.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).VpnList);
        }

        /// <summary>Gets the get vpn list value.</summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> VpnList
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceCommunicationManager']/method[@name='getVpnList' and count(parameter)=0]"
            [Register("getVpnList", "()Ljava/util/List;", "GetGetVpnListHandler")]
            get
            {
                const string __id = "getVpnList.()Ljava/util/List;";

                // Calls getVpnList virtually with no arguments. Ownership of the result passes to
                // the list wrapper below.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for addApn. Its marshal type, _JniMarshal_PPL_V, takes the environment,
        /// the receiver and one object argument, and returns nothing.
        /// </summary>
        static Delegate? cb_addApn_Landroid_os_Bundle_;
        static Delegate GetAddApn_Landroid_os_Bundle_Handler()
        {
            if (cb_addApn_Landroid_os_Bundle_ == null)
                cb_addApn_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddApn_Landroid_os_Bundle_);
            return cb_addApn_Landroid_os_Bundle_;
        }

        static void n_AddApn_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_apnInfo)
        {
            // The Java caller keeps ownership of both handles, so both the receiver and the Bundle
            // are wrapped with DoNotTransfer. A zero Bundle handle gives a null apnInfo.
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? apnInfo = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_apnInfo, JniHandleOwnership.DoNotTransfer);
            __this.AddApn(apnInfo);
        }

        [Register("addApn", "(Landroid/os/Bundle;)V", "GetAddApn_Landroid_os_Bundle_Handler")]
        public virtual unsafe void AddApn(global::Android.OS.Bundle? apnInfo)
        {
            const string __id = "addApn.(Landroid/os/Bundle;)V";
            try
            {
                // One argument slot on the stack, matching the single Bundle parameter. The memory
                // needs no freeing because it ends with the method, after the Java call has
                // completed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Bundle is sent as a zero handle, which Java receives as null. Otherwise
                // the Bundle's existing handle is passed without creating a new reference, so
                // there is nothing to delete afterwards.
                __args[0] = new JniArgumentValue((apnInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)apnInfo).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps apnInfo reachable until the Java call returns. Without this, the collector
                // could finalize the wrapper and release its handle while Java is still using the
                // raw pointer copied into __args.
                global::System.GC.KeepAlive(apnInfo);
            }
        }

        /// <summary>
        /// Cached delegate for addDefaultWLANConfig. Its marshal type ends in Z because the Java
        /// method returns a boolean.
        /// </summary>
        static Delegate? cb_addDefaultWLANConfig_Landroid_os_Bundle_;
        static Delegate GetAddDefaultWLANConfig_Landroid_os_Bundle_Handler()
        {
            if (cb_addDefaultWLANConfig_Landroid_os_Bundle_ == null)
                cb_addDefaultWLANConfig_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AddDefaultWLANConfig_Landroid_os_Bundle_);
            return cb_addDefaultWLANConfig_Landroid_os_Bundle_;
        }

        static bool n_AddDefaultWLANConfig_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? config = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_config, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override and passes its boolean straight back as the Java return
            // value.
            bool __ret = __this.AddDefaultWLANConfig(config);
            return __ret;
        }

        [Register("addDefaultWLANConfig", "(Landroid/os/Bundle;)Z", "GetAddDefaultWLANConfig_Landroid_os_Bundle_Handler")]
        public virtual unsafe bool AddDefaultWLANConfig(global::Android.OS.Bundle? config)
        {
            const string __id = "addDefaultWLANConfig.(Landroid/os/Bundle;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // As in AddApn, the Bundle's own handle or zero for null is passed, with no extra
                // reference to free.
                __args[0] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
                // The Java boolean result is returned unchanged. No meaning is given here to false
                // beyond what the Java method reports.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps config alive across the call so its handle stays valid until Java returns.
                global::System.GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Cached delegate for addNetworkAccessBlackList, which takes a List and returns a boolean.
        /// </summary>
        static Delegate? cb_addNetworkAccessBlackList_Ljava_util_List_;
        static Delegate GetAddNetworkAccessBlackList_Ljava_util_List_Handler()
        {
            if (cb_addNetworkAccessBlackList_Ljava_util_List_ == null)
                cb_addNetworkAccessBlackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AddNetworkAccessBlackList_Ljava_util_List_);
            return cb_addNetworkAccessBlackList_Ljava_util_List_;
        }

        static bool n_AddNetworkAccessBlackList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_addDomainList)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming Java List is wrapped with DoNotTransfer, so the managed view does not
            // delete the caller's reference.
            global::System.Collections.Generic.IList<string>? addDomainList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_addDomainList, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AddNetworkAccessBlackList(addDomainList);
            return __ret;
        }

        [Register("addNetworkAccessBlackList", "(Ljava/util/List;)Z", "GetAddNetworkAccessBlackList_Ljava_util_List_Handler")]
        public virtual unsafe bool AddNetworkAccessBlackList(global::System.Collections.Generic.IList<string>? addDomainList)
        {
            // Converts the managed list into a new Java list local reference. This is done before
            // the try block so that the finally block can delete it whether the call returns or
            // throws.
            IntPtr native_addDomainList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(addDomainList);
            try
            {
                const string __id = "addNetworkAccessBlackList.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The converted list reference is the only argument.
                __args[0] = new JniArgumentValue(native_addDomainList);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the local reference created above. Otherwise every call would leave one
                // more local reference held until control returns to Java.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_addDomainList);
                // Keeps addDomainList reachable until after the Java call, in the same way the
                // Bundle methods protect their arguments.
                global::System.GC.KeepAlive(addDomainList);
            }
        }

        /// <summary>
        /// Cached delegate for addNetworkAccessWhitelist, following the lazy pattern used
        /// throughout.
        /// </summary>
        static Delegate? cb_addNetworkAccessWhitelist_Ljava_util_List_;
        static Delegate GetAddNetworkAccessWhitelist_Ljava_util_List_Handler()
        {
            if (cb_addNetworkAccessWhitelist_Ljava_util_List_ == null)
                cb_addNetworkAccessWhitelist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AddNetworkAccessWhitelist_Ljava_util_List_);
            return cb_addNetworkAccessWhitelist_Ljava_util_List_;
        }

        static bool n_AddNetworkAccessWhitelist_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_addrList)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list without taking ownership before passing it to the managed
            // override.
            global::System.Collections.Generic.IList<string>? addrList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_addrList, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AddNetworkAccessWhitelist(addrList);
            return __ret;
        }

        [Register("addNetworkAccessWhitelist", "(Ljava/util/List;)Z", "GetAddNetworkAccessWhitelist_Ljava_util_List_Handler")]
        public virtual unsafe bool AddNetworkAccessWhitelist(global::System.Collections.Generic.IList<string>? addrList)
        {
            // Creates the Java list reference before the try block, so the finally block always
            // has a valid value to delete.
            IntPtr native_addrList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(addrList);
            try
            {
                const string __id = "addNetworkAccessWhitelist.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_addrList);
                // Returns the boolean from Java's addNetworkAccessWhitelist as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Frees the converted list reference, then keeps addrList alive until this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_addrList);
                global::System.GC.KeepAlive(addrList);
            }
        }

        /// <summary>
        /// Cached delegate for addSSIDToBlackList.
        /// </summary>
        static Delegate? cb_addSSIDToBlackList_Ljava_util_List_;
        static Delegate GetAddSSIDToBlackList_Ljava_util_List_Handler()
        {
            if (cb_addSSIDToBlackList_Ljava_util_List_ == null)
                cb_addSSIDToBlackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AddSSIDToBlackList_Ljava_util_List_);
            return cb_addSSIDToBlackList_Ljava_util_List_;
        }

        static bool n_AddSSIDToBlackList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_ssids)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The SSID list from Java is wrapped, not owned, and handed to the managed override.
            global::System.Collections.Generic.IList<string>? ssids = global::Android.Runtime.JavaList<string>.FromJniHandle(native_ssids, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AddSSIDToBlackList(ssids);
            return __ret;
        }

        [Register("addSSIDToBlackList", "(Ljava/util/List;)Z", "GetAddSSIDToBlackList_Ljava_util_List_Handler")]
        public virtual unsafe bool AddSSIDToBlackList(global::System.Collections.Generic.IList<string>? ssids)
        {
            // Converts ssids into a local Java list reference, which is released in the finally
            // block.
            IntPtr native_ssids = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(ssids);
            try
            {
                const string __id = "addSSIDToBlackList.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ssids);
                // Virtual boolean call keyed by addSSIDToBlackList's exact signature.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the temporary list reference even if the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_ssids);
                global::System.GC.KeepAlive(ssids);
            }
        }

        /// <summary>
        /// Cached delegate for addSSIDToWhiteList.
        /// </summary>
        static Delegate? cb_addSSIDToWhiteList_Ljava_util_List_;
        static Delegate GetAddSSIDToWhiteList_Ljava_util_List_Handler()
        {
            if (cb_addSSIDToWhiteList_Ljava_util_List_ == null)
                cb_addSSIDToWhiteList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AddSSIDToWhiteList_Ljava_util_List_);
            return cb_addSSIDToWhiteList_Ljava_util_List_;
        }

        static bool n_AddSSIDToWhiteList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_ssids)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java SSID list with DoNotTransfer and forwards it to the managed override.
            global::System.Collections.Generic.IList<string>? ssids = global::Android.Runtime.JavaList<string>.FromJniHandle(native_ssids, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AddSSIDToWhiteList(ssids);
            return __ret;
        }

        [Register("addSSIDToWhiteList", "(Ljava/util/List;)Z", "GetAddSSIDToWhiteList_Ljava_util_List_Handler")]
        public virtual unsafe bool AddSSIDToWhiteList(global::System.Collections.Generic.IList<string>? ssids)
        {
            // Same conversion as AddSSIDToBlackList. The resulting reference is owned by this
            // method until the finally block runs.
            IntPtr native_ssids = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(ssids);
            try
            {
                const string __id = "addSSIDToWhiteList.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ssids);
                // Returns the boolean result of addSSIDToWhiteList unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Releases the list reference and keeps ssids reachable until the call is over.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_ssids);
                global::System.GC.KeepAlive(ssids);
            }
        }

        /// <summary>
        /// Cached delegate for connectToVpn, which takes a String and returns a boolean.
        /// </summary>
        static Delegate? cb_connectToVpn_Ljava_lang_String_;
        static Delegate GetConnectToVpn_Ljava_lang_String_Handler()
        {
            if (cb_connectToVpn_Ljava_lang_String_ == null)
                cb_connectToVpn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_ConnectToVpn_Ljava_lang_String_);
            return cb_connectToVpn_Ljava_lang_String_;
        }

        static bool n_ConnectToVpn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString with DoNotTransfer reads the Java string into a managed string and leaves
            // the caller's reference alone.
            string? key = global::Android.Runtime.JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ConnectToVpn(key);
            return __ret;
        }

        [Register("connectToVpn", "(Ljava/lang/String;)Z", "GetConnectToVpn_Ljava_lang_String_Handler")]
        public virtual unsafe bool ConnectToVpn(string? key)
        {
            // NewString makes a Java string local reference from key. It is created before the try
            // block so that the finally block can always delete it. No GC.KeepAlive is needed,
            // because the Java string is a separate object from the managed one.
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                const string __id = "connectToVpn.(Ljava/lang/String;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                // Returns the Java boolean from connectToVpn as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the temporary Java string so that repeated calls do not pile up local
                // references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for deleteApn. Its marshal type ends in V because deleteApn returns
        /// nothing.
        /// </summary>
        static Delegate? cb_deleteApn_Ljava_lang_String_;
        static Delegate GetDeleteApn_Ljava_lang_String_Handler()
        {
            if (cb_deleteApn_Ljava_lang_String_ == null)
                cb_deleteApn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_DeleteApn_Ljava_lang_String_);
            return cb_deleteApn_Ljava_lang_String_;
        }

        static void n_DeleteApn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_apnId)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads apnId from the Java string without taking over its reference, then calls the
            // managed override.
            string? apnId = global::Android.Runtime.JNIEnv.GetString(native_apnId, JniHandleOwnership.DoNotTransfer);
            __this.DeleteApn(apnId);
        }

        [Register("deleteApn", "(Ljava/lang/String;)V", "GetDeleteApn_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteApn(string? apnId)
        {
            // Converts apnId into a Java string local reference, which is freed in the finally
            // block.
            IntPtr native_apnId = global::Android.Runtime.JNIEnv.NewString(apnId);
            try
            {
                const string __id = "deleteApn.(Ljava/lang/String;)V";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_apnId);
                // A void virtual call. Any Java exception is raised here, and the finally block
                // still runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the string reference made for apnId.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_apnId);
            }
        }

        static Delegate? cb_deleteVpn_Ljava_lang_String_;
        static Delegate GetDeleteVpn_Ljava_lang_String_Handler()
        {
            if (cb_deleteVpn_Ljava_lang_String_ == null)
                cb_deleteVpn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_DeleteVpn_Ljava_lang_String_);
            return cb_deleteVpn_Ljava_lang_String_;
        }

        static int n_DeleteVpn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? key = global::Android.Runtime.JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            // Passes the managed override's int straight back to the Java caller.
            int __ret = __this.DeleteVpn(key);
            return __ret;
        }

        [Register("deleteVpn", "(Ljava/lang/String;)I", "GetDeleteVpn_Ljava_lang_String_Handler")]
        public virtual unsafe int DeleteVpn(string? key)
        {
            // Creates the Java string for key before the try block so that its deletion is
            // guaranteed.
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                const string __id = "deleteVpn.(Ljava/lang/String;)I";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                // Returns the Java int result as is. This code gives no meaning to particular
                // values.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the key string reference after the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for disconnectVpn, which takes no arguments.
        /// </summary>
        static Delegate? cb_disconnectVpn;
        static Delegate GetDisconnectVpnHandler()
        {
            if (cb_disconnectVpn == null)
                cb_disconnectVpn = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_DisconnectVpn);
            return cb_disconnectVpn;
        }

        static bool n_DisconnectVpn(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the managed override on the peer found for the Java receiver and returns its
            // boolean.
            bool __ret = __this.DisconnectVpn();
            return __ret;
        }

        [Register("disconnectVpn", "()Z", "GetDisconnectVpnHandler")]
        public virtual unsafe bool DisconnectVpn()
        {
            const string __id = "disconnectVpn.()Z";

            // No arguments are passed and no local references are created, which is why this
            // method has no try/finally block.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for getApnInfo, which takes a String and returns a Map.
        /// </summary>
        static Delegate? cb_getApnInfo_Ljava_lang_String_;
        static Delegate GetGetApnInfo_Ljava_lang_String_Handler()
        {
            if (cb_getApnInfo_Ljava_lang_String_ == null)
                cb_getApnInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetApnInfo_Ljava_lang_String_);
            return cb_getApnInfo_Ljava_lang_String_;
        }

        static IntPtr n_GetApnInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_apnId)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? apnId = global::Android.Runtime.JNIEnv.GetString(native_apnId, JniHandleOwnership.DoNotTransfer);
            // The dictionary returned by the managed override becomes a new local Java Map
            // reference, which is returned to the Java caller.
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetApnInfo(apnId));
        }

        [Register("getApnInfo", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetApnInfo_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? GetApnInfo(string? apnId)
        {
            // Converts apnId into a Java string local reference, which is freed in the finally
            // block after the result is wrapped.
            IntPtr native_apnId = global::Android.Runtime.JNIEnv.NewString(apnId);
            try
            {
                const string __id = "getApnInfo.(Ljava/lang/String;)Ljava/util/Map;";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_apnId);
                // Virtual object call. The returned Map arrives as a local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the Map as a string-to-string dictionary that takes ownership of the local
                // reference. The nullable return type allows for a null Map from Java.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes only the argument string. The result reference now belongs to the
                // dictionary wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_apnId);
            }
        }

        /// <summary>
        /// Cached delegate for getVpnProfile, which returns a Bundle.
        /// </summary>
        static Delegate? cb_getVpnProfile_Ljava_lang_String_;
        static Delegate GetGetVpnProfile_Ljava_lang_String_Handler()
        {
            if (cb_getVpnProfile_Ljava_lang_String_ == null)
                cb_getVpnProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetVpnProfile_Ljava_lang_String_);
            return cb_getVpnProfile_Ljava_lang_String_;
        }

        static IntPtr n_GetVpnProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? key = global::Android.Runtime.JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            // The Bundle from the managed override is returned to Java as a fresh local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetVpnProfile(key));
        }

        [Register("getVpnProfile", "(Ljava/lang/String;)Landroid/os/Bundle;", "GetGetVpnProfile_Ljava_lang_String_Handler")]
        public virtual unsafe global::Android.OS.Bundle? GetVpnProfile(string? key)
        {
            // Creates the Java string for key before the try block so that the finally block can
            // delete it on every path.
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                const string __id = "getVpnProfile.(Ljava/lang/String;)Landroid/os/Bundle;";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetObject with TransferLocalRef returns the managed Bundle peer for the result
                // and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the key string reference and leaves the returned Bundle untouched.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for queryApn, which takes a Bundle and returns a List.
        /// </summary>
        static Delegate? cb_queryApn_Landroid_os_Bundle_;
        static Delegate GetQueryApn_Landroid_os_Bundle_Handler()
        {
            if (cb_queryApn_Landroid_os_Bundle_ == null)
                cb_queryApn_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_QueryApn_Landroid_os_Bundle_);
            return cb_queryApn_Landroid_os_Bundle_;
        }

        static IntPtr n_QueryApn_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_apnInfo)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? apnInfo = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_apnInfo, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Bundle without owning it, calls the managed QueryApn, and returns its
            // list as a new local reference.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(__this.QueryApn(apnInfo));
        }

        [Register("queryApn", "(Landroid/os/Bundle;)Ljava/util/List;", "GetQueryApn_Landroid_os_Bundle_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<string>? QueryApn(global::Android.OS.Bundle? apnInfo)
        {
            // Unlike the list and string methods, this one creates no local reference for its
            // argument. The Bundle's own handle is passed, so the finally block only has to keep
            // apnInfo alive.
            try
            {
                const string __id = "queryApn.(Landroid/os/Bundle;)Ljava/util/List;";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((apnInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)apnInfo).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned List as strings and takes over the local reference. The
                // nullable result allows for a null list.
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps apnInfo reachable until queryApn has returned.
                global::System.GC.KeepAlive(apnInfo);
            }
        }

        /// <summary>
        /// Cached delegate for release, which takes no arguments and returns nothing.
        /// </summary>
        static Delegate? cb_release;
        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Release);
            return cb_release;
        }

        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the Java call to the managed override's Release.
            __this.Release();
        }

        [Register("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release()
        {
            const string __id = "release.()V";

            // Invokes release on the Java object only. It does not dispose this managed peer or
            // clear its handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for removeNetworkAccessBlackList.
        /// </summary>
        static Delegate? cb_removeNetworkAccessBlackList_Ljava_util_List_;
        static Delegate GetRemoveNetworkAccessBlackList_Ljava_util_List_Handler()
        {
            if (cb_removeNetworkAccessBlackList_Ljava_util_List_ == null)
                cb_removeNetworkAccessBlackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveNetworkAccessBlackList_Ljava_util_List_);
            return cb_removeNetworkAccessBlackList_Ljava_util_List_;
        }

        static bool n_RemoveNetworkAccessBlackList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_removeDomainList)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java list to remove is wrapped with DoNotTransfer and passed to the managed
            // override.
            global::System.Collections.Generic.IList<string>? removeDomainList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_removeDomainList, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveNetworkAccessBlackList(removeDomainList);
            return __ret;
        }

        [Register("removeNetworkAccessBlackList", "(Ljava/util/List;)Z", "GetRemoveNetworkAccessBlackList_Ljava_util_List_Handler")]
        public virtual unsafe bool RemoveNetworkAccessBlackList(global::System.Collections.Generic.IList<string>? removeDomainList)
        {
            // Converts removeDomainList into a Java list local reference before the try block so
            // that its cleanup is guaranteed.
            IntPtr native_removeDomainList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(removeDomainList);
            try
            {
                const string __id = "removeNetworkAccessBlackList.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_removeDomainList);
                // Returns the boolean result of removeNetworkAccessBlackList unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Frees the converted list reference and keeps removeDomainList alive until here.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_removeDomainList);
                global::System.GC.KeepAlive(removeDomainList);
            }
        }

        /// <summary>
        /// Cached delegate for removeNetworkAccessWhitelist, using the lower-case l spelling of the
        /// Java name.
        /// </summary>
        static Delegate? cb_removeNetworkAccessWhitelist_Ljava_util_List_;
        static Delegate GetRemoveNetworkAccessWhitelist_Ljava_util_List_Handler()
        {
            if (cb_removeNetworkAccessWhitelist_Ljava_util_List_ == null)
                cb_removeNetworkAccessWhitelist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveNetworkAccessWhitelist_Ljava_util_List_);
            return cb_removeNetworkAccessWhitelist_Ljava_util_List_;
        }

        static bool n_RemoveNetworkAccessWhitelist_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_addrList)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java list without taking ownership.
            global::System.Collections.Generic.IList<string>? addrList = global::Android.Runtime.JavaList<string>.FromJniHandle(native_addrList, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveNetworkAccessWhitelist(addrList);
            return __ret;
        }

        [Register("removeNetworkAccessWhitelist", "(Ljava/util/List;)Z", "GetRemoveNetworkAccessWhitelist_Ljava_util_List_Handler")]
        public virtual unsafe bool RemoveNetworkAccessWhitelist(global::System.Collections.Generic.IList<string>? addrList)
        {
            // The list reference created here is owned by this method and deleted in the finally
            // block.
            IntPtr native_addrList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(addrList);
            try
            {
                const string __id = "removeNetworkAccessWhitelist.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_addrList);
                // Virtual boolean call keyed by removeNetworkAccessWhitelist's signature.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the temporary list reference after the Java call, on both the normal and
                // the exception path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_addrList);
                global::System.GC.KeepAlive(addrList);
            }
        }

        /// <summary>
        /// Cached delegate for removeSSIDFromBlackList.
        /// </summary>
        static Delegate? cb_removeSSIDFromBlackList_Ljava_util_List_;
        static Delegate GetRemoveSSIDFromBlackList_Ljava_util_List_Handler()
        {
            if (cb_removeSSIDFromBlackList_Ljava_util_List_ == null)
                cb_removeSSIDFromBlackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveSSIDFromBlackList_Ljava_util_List_);
            return cb_removeSSIDFromBlackList_Ljava_util_List_;
        }

        static bool n_RemoveSSIDFromBlackList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_ssids)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java SSID list with DoNotTransfer before calling the managed override.
            global::System.Collections.Generic.IList<string>? ssids = global::Android.Runtime.JavaList<string>.FromJniHandle(native_ssids, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveSSIDFromBlackList(ssids);
            return __ret;
        }

        [Register("removeSSIDFromBlackList", "(Ljava/util/List;)Z", "GetRemoveSSIDFromBlackList_Ljava_util_List_Handler")]
        public virtual unsafe bool RemoveSSIDFromBlackList(global::System.Collections.Generic.IList<string>? ssids)
        {
            // Converts ssids into a local Java list reference that is released in the finally
            // block.
            IntPtr native_ssids = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(ssids);
            try
            {
                const string __id = "removeSSIDFromBlackList.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ssids);
                // Returns Java's boolean result as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Releases the list reference and keeps ssids reachable until the call ends.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_ssids);
                global::System.GC.KeepAlive(ssids);
            }
        }

        /// <summary>
        /// Cached delegate for removeSSIDFromWhiteList.
        /// </summary>
        static Delegate? cb_removeSSIDFromWhiteList_Ljava_util_List_;
        static Delegate GetRemoveSSIDFromWhiteList_Ljava_util_List_Handler()
        {
            if (cb_removeSSIDFromWhiteList_Ljava_util_List_ == null)
                cb_removeSSIDFromWhiteList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveSSIDFromWhiteList_Ljava_util_List_);
            return cb_removeSSIDFromWhiteList_Ljava_util_List_;
        }

        static bool n_RemoveSSIDFromWhiteList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_ssids)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming SSID list without owning it and forwards it.
            global::System.Collections.Generic.IList<string>? ssids = global::Android.Runtime.JavaList<string>.FromJniHandle(native_ssids, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveSSIDFromWhiteList(ssids);
            return __ret;
        }

        [Register("removeSSIDFromWhiteList", "(Ljava/util/List;)Z", "GetRemoveSSIDFromWhiteList_Ljava_util_List_Handler")]
        public virtual unsafe bool RemoveSSIDFromWhiteList(global::System.Collections.Generic.IList<string>? ssids)
        {
            // Same conversion and cleanup pattern as RemoveSSIDFromBlackList, keyed by its own
            // signature.
            IntPtr native_ssids = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(ssids);
            try
            {
                const string __id = "removeSSIDFromWhiteList.(Ljava/util/List;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ssids);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the temporary list reference so it does not outlive the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_ssids);
                global::System.GC.KeepAlive(ssids);
            }
        }

        /// <summary>
        /// Cached delegate for setPreferApn, which takes a String and returns nothing.
        /// </summary>
        static Delegate? cb_setPreferApn_Ljava_lang_String_;
        static Delegate GetSetPreferApn_Ljava_lang_String_Handler()
        {
            if (cb_setPreferApn_Ljava_lang_String_ == null)
                cb_setPreferApn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPreferApn_Ljava_lang_String_);
            return cb_setPreferApn_Ljava_lang_String_;
        }

        static void n_SetPreferApn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_apnId)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads apnId from the Java string without taking over its reference and calls the
            // managed override.
            string? apnId = global::Android.Runtime.JNIEnv.GetString(native_apnId, JniHandleOwnership.DoNotTransfer);
            __this.SetPreferApn(apnId);
        }

        [Register("setPreferApn", "(Ljava/lang/String;)V", "GetSetPreferApn_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPreferApn(string? apnId)
        {
            // Converts apnId into a Java string before the try block so that the finally block can
            // always delete it.
            IntPtr native_apnId = global::Android.Runtime.JNIEnv.NewString(apnId);
            try
            {
                const string __id = "setPreferApn.(Ljava/lang/String;)V";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_apnId);
                // A void virtual call. Any Java exception is raised here, after which the string
                // reference is still freed.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the string reference created for apnId.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_apnId);
            }
        }

        /// <summary>
        /// Cached delegate for setVpn, which takes a Bundle and returns a boolean.
        /// </summary>
        static Delegate? cb_setVpn_Landroid_os_Bundle_;
        static Delegate GetSetVpn_Landroid_os_Bundle_Handler()
        {
            if (cb_setVpn_Landroid_os_Bundle_ == null)
                cb_setVpn_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_SetVpn_Landroid_os_Bundle_);
            return cb_setVpn_Landroid_os_Bundle_;
        }

        static bool n_SetVpn_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_vpnInfo)
        {
            global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceCommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? vpnInfo = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_vpnInfo, JniHandleOwnership.DoNotTransfer);
            // Passes the wrapped Bundle to the managed override and returns its boolean to Java.
            bool __ret = __this.SetVpn(vpnInfo);
            return __ret;
        }

        [Register("setVpn", "(Landroid/os/Bundle;)Z", "GetSetVpn_Landroid_os_Bundle_Handler")]
        public virtual unsafe bool SetVpn(global::Android.OS.Bundle? vpnInfo)
        {
            // As with the other Bundle methods, no new reference is made for the argument, so the
            // finally block only keeps it alive.
            try
            {
                const string __id = "setVpn.(Landroid/os/Bundle;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null vpnInfo is sent as a zero handle. Otherwise the Bundle's existing handle
                // is passed directly.
                __args[0] = new JniArgumentValue((vpnInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)vpnInfo).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps vpnInfo reachable until setVpn returns, so its handle is not released
                // while Java is still using it.
                global::System.GC.KeepAlive(vpnInfo);
            }
        }
    }
}
