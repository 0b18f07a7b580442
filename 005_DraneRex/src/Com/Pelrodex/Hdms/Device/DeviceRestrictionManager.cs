/*
 * Exposes a Java device restriction manager object to C# through JNI. Each bool property getter
 * and setter, plus Release and SetInstallPackageEnable, calls the Java method of the matching JNI
 * name through the shared _members table. Calls in the other direction arrive in static n_
 * callbacks, which find the managed peer for the Java object and forward to the same virtual
 * member, so a managed override answers Java callers too. The Get...Handler methods each build one
 * delegate per Java method on first request and keep it in a cb_ field; the Register attributes
 * name these handlers so the runtime can find them. An instance either wraps an existing Java
 * reference or creates a new Java object through the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrodex.Hdms.Device {
	/// <java-name>com/pelrodex/hdms/device/DeviceRestrictionManager</java-name>
 	[global::Android.Runtime.Register ("com/pelrodex/hdms/device/DeviceRestrictionManager", DoNotGenerateAcw=true)]
	public class DeviceRestrictionManager : global::Com.Pelrodex.Hdms.Base.DeviceBaseManager {
		/// <summary>
		/// Holds the delegate for the Java isAdbEnabled callback. It stays null until
		/// GetIsAdbEnabledHandler first runs and is then reused for every later request.
		/// </summary>
		static Delegate? cb_isAdbEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the AdbEnabled getter. It wraps n_IsAdbEnabled as a
		/// _JniMarshal_PP_Z delegate: the JNI environment pointer and the object pointer go in, and
		/// a boolean comes out. There is no lock, so concurrent first calls may each build a
		/// delegate, and the last write is kept.
		/// </summary>
		static Delegate GetIsAdbEnabledHandler ()
		{
			if (cb_isAdbEnabled == null)
				cb_isAdbEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdbEnabled);
			return cb_isAdbEnabled;
		}

		/// <summary>
		/// Entry point for Java calling isAdbEnabled on an object whose managed type overrides
		/// AdbEnabled. It resolves the peer, then reads the virtual property so the override
		/// supplies the answer.
		/// </summary>
		static bool n_IsAdbEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer looks up the managed peer without taking ownership of the JNI
			// reference, which still belongs to the calling frame. The null-forgiving operator
			// assumes a peer exists for this handle.
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdbEnabled;
		}

		/// <summary>
		/// Cached delegate for the Java setAdbEnabled(boolean) callback, filled on the first
		/// request for its handler.
		/// </summary>
		static Delegate? cb_setAdbEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZ_V shape adds one boolean argument to the two JNI pointers and
		/// returns nothing, which matches the (Z)V signature.
		/// </summary>
		static Delegate GetSetAdbEnabled_ZHandler ()
		{
			if (cb_setAdbEnabled_Z == null)
				cb_setAdbEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdbEnabled_Z);
			return cb_setAdbEnabled_Z;
		}

		/// <summary>
		/// Receives the Java boolean and assigns it through the virtual AdbEnabled setter on the
		/// resolved peer.
		/// </summary>
		static void n_SetAdbEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdbEnabled = enabled;
		}

		/// <summary>
		/// Raw JNI class handle of the Java class, read from _members each time. It is internal, so
		/// only code in this assembly uses it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base type this class's own member table, so inherited machinery resolves
			// methods against this Java class and not the base manager's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle, taken from the same _members table as class_ref, so the two
			// always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass: the type that _members was built for,
			// which is this class itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base whether this wrapper
		/// takes over the reference or only borrows it.
		/// </summary>
		protected DeviceRestrictionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor "()V". The base call starts with a zero handle,
		/// so the Java object is created inside this constructor body.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceRestrictionManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set if the object was created from the Java side before this
			// body ran. Returning here avoids creating a second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType(), not this class, lets a managed subclass create an instance of its
			// own Java class when one is registered for it.
			Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the local reference from
			// StartCreateInstance, which the handle then replaces.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle. By then the peer is bound, so a
			// callback made during Java construction resolves to this instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached isBackButtonEnabled callback delegate. It is null until
		/// GetIsBackButtonEnabledHandler first builds it.
		/// </summary>
		static Delegate? cb_isBackButtonEnabled;
#pragma warning disable 0169
		static Delegate GetIsBackButtonEnabledHandler ()
		{
			if (cb_isBackButtonEnabled == null)
				cb_isBackButtonEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBackButtonEnabled);
			return cb_isBackButtonEnabled;
		}

		/// <summary>
		/// Java-to-managed path for isBackButtonEnabled. It returns whatever the virtual
		/// BackButtonEnabled getter yields on the resolved peer.
		/// </summary>
		static bool n_IsBackButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BackButtonEnabled;
		}

		/// <summary>
		/// Cached delegate for setBackButtonEnabled, created on first use.
		/// </summary>
		static Delegate? cb_setBackButtonEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBackButtonEnabled_ZHandler ()
		{
			if (cb_setBackButtonEnabled_Z == null)
				cb_setBackButtonEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBackButtonEnabled_Z);
			return cb_setBackButtonEnabled_Z;
		}

		/// <summary>
		/// Forwards the Java boolean into the virtual BackButtonEnabled setter.
		/// </summary>
		static void n_SetBackButtonEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BackButtonEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for the isBluetoothEnabled callback.
		/// </summary>
		static Delegate? cb_isBluetoothEnabled;
#pragma warning disable 0169
		static Delegate GetIsBluetoothEnabledHandler ()
		{
			if (cb_isBluetoothEnabled == null)
				cb_isBluetoothEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBluetoothEnabled);
			return cb_isBluetoothEnabled;
		}

		/// <summary>
		/// Resolves the peer and reads BluetoothEnabled, so any managed override answers the Java
		/// caller.
		/// </summary>
		static bool n_IsBluetoothEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BluetoothEnabled;
		}

		/// <summary>
		/// Cached delegate for the setBluetoothEnabled callback.
		/// </summary>
		static Delegate? cb_setBluetoothEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBluetoothEnabled_ZHandler ()
		{
			if (cb_setBluetoothEnabled_Z == null)
				cb_setBluetoothEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBluetoothEnabled_Z);
			return cb_setBluetoothEnabled_Z;
		}

		/// <summary>
		/// Passes the Java argument unchanged to the BluetoothEnabled setter.
		/// </summary>
		static void n_SetBluetoothEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BluetoothEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isDataConnectivityEnabled. It is shared by all instances because the
		/// field is static.
		/// </summary>
		static Delegate? cb_isDataConnectivityEnabled;
#pragma warning disable 0169
		static Delegate GetIsDataConnectivityEnabledHandler ()
		{
			if (cb_isDataConnectivityEnabled == null)
				cb_isDataConnectivityEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDataConnectivityEnabled);
			return cb_isDataConnectivityEnabled;
		}

		/// <summary>
		/// Java reads DataConnectivityEnabled through the managed peer here.
		/// </summary>
		static bool n_IsDataConnectivityEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataConnectivityEnabled;
		}

		/// <summary>
		/// Cached delegate for setDataConnectivityEnabled.
		/// </summary>
		static Delegate? cb_setDataConnectivityEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDataConnectivityEnabled_ZHandler ()
		{
			if (cb_setDataConnectivityEnabled_Z == null)
				cb_setDataConnectivityEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDataConnectivityEnabled_Z);
			return cb_setDataConnectivityEnabled_Z;
		}

		/// <summary>
		/// Writes the Java-supplied value through the DataConnectivityEnabled setter.
		/// </summary>
		static void n_SetDataConnectivityEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DataConnectivityEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isDevelopModeEnabled.
		/// </summary>
		static Delegate? cb_isDevelopModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsDevelopModeEnabledHandler ()
		{
			if (cb_isDevelopModeEnabled == null)
				cb_isDevelopModeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDevelopModeEnabled);
			return cb_isDevelopModeEnabled;
		}

		/// <summary>
		/// Returns the managed peer's DevelopModeEnabled value to Java.
		/// </summary>
		static bool n_IsDevelopModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DevelopModeEnabled;
		}

		/// <summary>
		/// Cached delegate for setDevelopModeEnabled.
		/// </summary>
		static Delegate? cb_setDevelopModeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDevelopModeEnabled_ZHandler ()
		{
			if (cb_setDevelopModeEnabled_Z == null)
				cb_setDevelopModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDevelopModeEnabled_Z);
			return cb_setDevelopModeEnabled_Z;
		}

		/// <summary>
		/// Applies the Java boolean via the DevelopModeEnabled setter.
		/// </summary>
		static void n_SetDevelopModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DevelopModeEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isGPSEnabled.
		/// </summary>
		static Delegate? cb_isGPSEnabled;
#pragma warning disable 0169
		static Delegate GetIsGPSEnabledHandler ()
		{
			if (cb_isGPSEnabled == null)
				cb_isGPSEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGPSEnabled);
			return cb_isGPSEnabled;
		}

		/// <summary>
		/// Reads GPSEnabled on the peer resolved from the Java object pointer.
		/// </summary>
		static bool n_IsGPSEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GPSEnabled;
		}

		/// <summary>
		/// Cached delegate for setGPSEnabled.
		/// </summary>
		static Delegate? cb_setGPSEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetGPSEnabled_ZHandler ()
		{
			if (cb_setGPSEnabled_Z == null)
				cb_setGPSEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetGPSEnabled_Z);
			return cb_setGPSEnabled_Z;
		}

		/// <summary>
		/// Forwards to the GPSEnabled setter on the resolved peer.
		/// </summary>
		static void n_SetGPSEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GPSEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isHomeButtonEnabled.
		/// </summary>
		static Delegate? cb_isHomeButtonEnabled;
#pragma warning disable 0169
		static Delegate GetIsHomeButtonEnabledHandler ()
		{
			if (cb_isHomeButtonEnabled == null)
				cb_isHomeButtonEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHomeButtonEnabled);
			return cb_isHomeButtonEnabled;
		}

		/// <summary>
		/// Returns HomeButtonEnabled from the managed peer to the Java caller.
		/// </summary>
		static bool n_IsHomeButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HomeButtonEnabled;
		}

		/// <summary>
		/// Cached delegate for setHomeButtonEnabled.
		/// </summary>
		static Delegate? cb_setHomeButtonEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetHomeButtonEnabled_ZHandler ()
		{
			if (cb_setHomeButtonEnabled_Z == null)
				cb_setHomeButtonEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHomeButtonEnabled_Z);
			return cb_setHomeButtonEnabled_Z;
		}

		/// <summary>
		/// Hands the Java value to the HomeButtonEnabled setter.
		/// </summary>
		static void n_SetHomeButtonEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HomeButtonEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isInstallSourceEnabled. It has no setter partner because the
		/// matching property is read-only.
		/// </summary>
		static Delegate? cb_isInstallSourceEnabled;
#pragma warning disable 0169
		static Delegate GetIsInstallSourceEnabledHandler ()
		{
			if (cb_isInstallSourceEnabled == null)
				cb_isInstallSourceEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInstallSourceEnabled);
			return cb_isInstallSourceEnabled;
		}

		/// <summary>
		/// Reads the read-only IsInstallSourceEnabled property on the peer.
		/// </summary>
		static bool n_IsInstallSourceEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInstallSourceEnabled;
		}

		/// <summary>
		/// Cached delegate for isNfcEnabled.
		/// </summary>
		static Delegate? cb_isNfcEnabled;
#pragma warning disable 0169
		static Delegate GetIsNfcEnabledHandler ()
		{
			if (cb_isNfcEnabled == null)
				cb_isNfcEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNfcEnabled);
			return cb_isNfcEnabled;
		}

		/// <summary>
		/// Returns NfcEnabled from the resolved peer.
		/// </summary>
		static bool n_IsNfcEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NfcEnabled;
		}

		/// <summary>
		/// Cached delegate for setNfcEnabled.
		/// </summary>
		static Delegate? cb_setNfcEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetNfcEnabled_ZHandler ()
		{
			if (cb_setNfcEnabled_Z == null)
				cb_setNfcEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNfcEnabled_Z);
			return cb_setNfcEnabled_Z;
		}

		/// <summary>
		/// Sends the Java boolean to the NfcEnabled setter.
		/// </summary>
		static void n_SetNfcEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NfcEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isStatusBarEnabled.
		/// </summary>
		static Delegate? cb_isStatusBarEnabled;
#pragma warning disable 0169
		static Delegate GetIsStatusBarEnabledHandler ()
		{
			if (cb_isStatusBarEnabled == null)
				cb_isStatusBarEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStatusBarEnabled);
			return cb_isStatusBarEnabled;
		}

		/// <summary>
		/// Java reads StatusBarEnabled through this callback.
		/// </summary>
		static bool n_IsStatusBarEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusBarEnabled;
		}

		/// <summary>
		/// Cached delegate for setStatusBarEnabled.
		/// </summary>
		static Delegate? cb_setStatusBarEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetStatusBarEnabled_ZHandler ()
		{
			if (cb_setStatusBarEnabled_Z == null)
				cb_setStatusBarEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStatusBarEnabled_Z);
			return cb_setStatusBarEnabled_Z;
		}

		/// <summary>
		/// Assigns the Java value through the StatusBarEnabled setter.
		/// </summary>
		static void n_SetStatusBarEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StatusBarEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isTaskButtonEnabled.
		/// </summary>
		static Delegate? cb_isTaskButtonEnabled;
#pragma warning disable 0169
		static Delegate GetIsTaskButtonEnabledHandler ()
		{
			if (cb_isTaskButtonEnabled == null)
				cb_isTaskButtonEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTaskButtonEnabled);
			return cb_isTaskButtonEnabled;
		}

		/// <summary>
		/// Returns TaskButtonEnabled from the managed peer.
		/// </summary>
		static bool n_IsTaskButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskButtonEnabled;
		}

		/// <summary>
		/// Cached delegate for setTaskButtonEnabled.
		/// </summary>
		static Delegate? cb_setTaskButtonEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetTaskButtonEnabled_ZHandler ()
		{
			if (cb_setTaskButtonEnabled_Z == null)
				cb_setTaskButtonEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTaskButtonEnabled_Z);
			return cb_setTaskButtonEnabled_Z;
		}

		/// <summary>
		/// Forwards to the TaskButtonEnabled setter.
		/// </summary>
		static void n_SetTaskButtonEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskButtonEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isUsbEnabled.
		/// </summary>
		static Delegate? cb_isUsbEnabled;
#pragma warning disable 0169
		static Delegate GetIsUsbEnabledHandler ()
		{
			if (cb_isUsbEnabled == null)
				cb_isUsbEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUsbEnabled);
			return cb_isUsbEnabled;
		}

		/// <summary>
		/// Reads UsbEnabled on the peer for the Java caller.
		/// </summary>
		static bool n_IsUsbEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsbEnabled;
		}

		/// <summary>
		/// Cached delegate for setUsbEnabled.
		/// </summary>
		static Delegate? cb_setUsbEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetUsbEnabled_ZHandler ()
		{
			if (cb_setUsbEnabled_Z == null)
				cb_setUsbEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUsbEnabled_Z);
			return cb_setUsbEnabled_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the UsbEnabled setter.
		/// </summary>
		static void n_SetUsbEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UsbEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isWifiApEnabled.
		/// </summary>
		static Delegate? cb_isWifiApEnabled;
#pragma warning disable 0169
		static Delegate GetIsWifiApEnabledHandler ()
		{
			if (cb_isWifiApEnabled == null)
				cb_isWifiApEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWifiApEnabled);
			return cb_isWifiApEnabled;
		}

		/// <summary>
		/// Returns WifiApEnabled from the resolved peer.
		/// </summary>
		static bool n_IsWifiApEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WifiApEnabled;
		}

		/// <summary>
		/// Cached delegate for setWifiApEnabled.
		/// </summary>
		static Delegate? cb_setWifiApEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetWifiApEnabled_ZHandler ()
		{
			if (cb_setWifiApEnabled_Z == null)
				cb_setWifiApEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWifiApEnabled_Z);
			return cb_setWifiApEnabled_Z;
		}

		/// <summary>
		/// Forwards to the WifiApEnabled setter.
		/// </summary>
		static void n_SetWifiApEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WifiApEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for isWifiEnabled.
		/// </summary>
		static Delegate? cb_isWifiEnabled;
#pragma warning disable 0169
		static Delegate GetIsWifiEnabledHandler ()
		{
			if (cb_isWifiEnabled == null)
				cb_isWifiEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWifiEnabled);
			return cb_isWifiEnabled;
		}

		/// <summary>
		/// Returns WifiEnabled from the resolved peer.
		/// </summary>
		static bool n_IsWifiEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WifiEnabled;
		}

		/// <summary>
		/// Cached delegate for setWifiEnabled.
		/// </summary>
		static Delegate? cb_setWifiEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetWifiEnabled_ZHandler ()
		{
			if (cb_setWifiEnabled_Z == null)
				cb_setWifiEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWifiEnabled_Z);
			return cb_setWifiEnabled_Z;
		}

		/// <summary>
		/// Assigns through the WifiEnabled setter.
		/// </summary>
		static void n_SetWifiEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WifiEnabled = enabled;
		}

		/// <summary>
		/// Cached delegate for the Java release() callback.
		/// </summary>
		static Delegate? cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PP_V, which takes only the two JNI pointers and returns nothing,
		/// matching release's ()V signature.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Lets Java reach a managed override of Release on the resolved peer.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		/// <summary>
		/// Cached delegate for setInstallPackageEnable(boolean).
		/// </summary>
		static Delegate? cb_setInstallPackageEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetInstallPackageEnable_ZHandler ()
		{
			if (cb_setInstallPackageEnable_Z == null)
				cb_setInstallPackageEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInstallPackageEnable_Z);
			return cb_setInstallPackageEnable_Z;
		}

		/// <summary>
		/// Calls the SetInstallPackageEnable method, not a property, with the Java-supplied flag.
		/// </summary>
		static void n_SetInstallPackageEnable_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceRestrictionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInstallPackageEnable (enabled);
		}

		/// <summary>
		/// Built once per type from the Java class name and this managed type. Every invocation key
		/// below has the form name.signature. For example, "setAdbEnabled.(Z)V" names
		/// setAdbEnabled, which takes one boolean (Z) and returns void (V), and the key is resolved
		/// against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/device/DeviceRestrictionManager", typeof (DeviceRestrictionManager));
		/// <summary>
		/// Maps to Java isAdbEnabled/setAdbEnabled. The get and set accessors each carry their own
		/// Register attribute with the handler that Java callbacks use.
		/// </summary>
		public virtual unsafe bool AdbEnabled {
			[Register ("isAdbEnabled", "()Z", "GetIsAdbEnabledHandler")]
			get {
				// A virtual call with no arguments, so null is passed for the argument array. The
				// ()Z signature returns a JNI boolean, which becomes the C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAdbEnabled.()Z", this, null);
			}
			[Register ("setAdbEnabled", "(Z)V", "GetSetAdbEnabled_ZHandler")]
			set {
				// One stack slot holds the single boolean argument. It lives only for this call,
				// and index 0 lines up with the lone Z in (Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAdbEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isBackButtonEnabled and setBackButtonEnabled. The setter packs its value the
		/// same way as AdbEnabled.
		/// </summary>
		public virtual unsafe bool BackButtonEnabled {
			[Register ("isBackButtonEnabled", "()Z", "GetIsBackButtonEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBackButtonEnabled.()Z", this, null);
			}
			[Register ("setBackButtonEnabled", "(Z)V", "GetSetBackButtonEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBackButtonEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isBluetoothEnabled and setBluetoothEnabled. Reads and writes go straight to
		/// the Java object, with no value stored on the C# side.
		/// </summary>
		public virtual unsafe bool BluetoothEnabled {
			[Register ("isBluetoothEnabled", "()Z", "GetIsBluetoothEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBluetoothEnabled.()Z", this, null);
			}
			[Register ("setBluetoothEnabled", "(Z)V", "GetSetBluetoothEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBluetoothEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isDataConnectivityEnabled and setDataConnectivityEnabled through the shared
		/// _members table.
		/// </summary>
		public virtual unsafe bool DataConnectivityEnabled {
			[Register ("isDataConnectivityEnabled", "()Z", "GetIsDataConnectivityEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDataConnectivityEnabled.()Z", this, null);
			}
			[Register ("setDataConnectivityEnabled", "(Z)V", "GetSetDataConnectivityEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataConnectivityEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isDevelopModeEnabled and setDevelopModeEnabled. Each access crosses JNI.
		/// </summary>
		public virtual unsafe bool DevelopModeEnabled {
			[Register ("isDevelopModeEnabled", "()Z", "GetIsDevelopModeEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDevelopModeEnabled.()Z", this, null);
			}
			[Register ("setDevelopModeEnabled", "(Z)V", "GetSetDevelopModeEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDevelopModeEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isGPSEnabled and setGPSEnabled. The property name keeps the Java
		/// capitalisation GPS.
		/// </summary>
		public virtual unsafe bool GPSEnabled {
			[Register ("isGPSEnabled", "()Z", "GetIsGPSEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGPSEnabled.()Z", this, null);
			}
			[Register ("setGPSEnabled", "(Z)V", "GetSetGPSEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGPSEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isHomeButtonEnabled and setHomeButtonEnabled.
		/// </summary>
		public virtual unsafe bool HomeButtonEnabled {
			[Register ("isHomeButtonEnabled", "()Z", "GetIsHomeButtonEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHomeButtonEnabled.()Z", this, null);
			}
			[Register ("setHomeButtonEnabled", "(Z)V", "GetSetHomeButtonEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHomeButtonEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Read-only: only isInstallSourceEnabled is mapped. The only install-related write in this
		/// class is SetInstallPackageEnable, which calls a different Java method.
		/// </summary>
		public virtual unsafe bool IsInstallSourceEnabled {
			[Register ("isInstallSourceEnabled", "()Z", "GetIsInstallSourceEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInstallSourceEnabled.()Z", this, null);
			}
		}

		/// <summary>
		/// Pairs Java isNfcEnabled and setNfcEnabled.
		/// </summary>
		public virtual unsafe bool NfcEnabled {
			[Register ("isNfcEnabled", "()Z", "GetIsNfcEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNfcEnabled.()Z", this, null);
			}
			[Register ("setNfcEnabled", "(Z)V", "GetSetNfcEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNfcEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isStatusBarEnabled and setStatusBarEnabled.
		/// </summary>
		public virtual unsafe bool StatusBarEnabled {
			[Register ("isStatusBarEnabled", "()Z", "GetIsStatusBarEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStatusBarEnabled.()Z", this, null);
			}
			[Register ("setStatusBarEnabled", "(Z)V", "GetSetStatusBarEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStatusBarEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isTaskButtonEnabled and setTaskButtonEnabled.
		/// </summary>
		public virtual unsafe bool TaskButtonEnabled {
			[Register ("isTaskButtonEnabled", "()Z", "GetIsTaskButtonEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTaskButtonEnabled.()Z", this, null);
			}
			[Register ("setTaskButtonEnabled", "(Z)V", "GetSetTaskButtonEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskButtonEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isUsbEnabled and setUsbEnabled.
		/// </summary>
		public virtual unsafe bool UsbEnabled {
			[Register ("isUsbEnabled", "()Z", "GetIsUsbEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUsbEnabled.()Z", this, null);
			}
			[Register ("setUsbEnabled", "(Z)V", "GetSetUsbEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsbEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isWifiApEnabled and setWifiApEnabled. This is a separate Java pair from
		/// WifiEnabled.
		/// </summary>
		public virtual unsafe bool WifiApEnabled {
			[Register ("isWifiApEnabled", "()Z", "GetIsWifiApEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWifiApEnabled.()Z", this, null);
			}
			[Register ("setWifiApEnabled", "(Z)V", "GetSetWifiApEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWifiApEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Pairs Java isWifiEnabled and setWifiEnabled. It is the last property, using the same
		/// one-slot argument packing.
		/// </summary>
		public virtual unsafe bool WifiEnabled {
			[Register ("isWifiEnabled", "()Z", "GetIsWifiEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWifiEnabled.()Z", this, null);
			}
			[Register ("setWifiEnabled", "(Z)V", "GetSetWifiEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWifiEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Only the Java release() method runs. Nothing here disposes this managed wrapper or
		/// clears its handle, so the object can still be used from C# afterwards.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		/// <summary>
		/// An explicit method, not a property, because there is no matching getter. Its one boolean
		/// is packed into a single stack slot for the (Z)V call.
		/// </summary>
		[Register ("setInstallPackageEnable", "(Z)V", "GetSetInstallPackageEnable_ZHandler")]
		public virtual unsafe void SetInstallPackageEnable (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setInstallPackageEnable.(Z)V", this, __args);
		}

	}
}
