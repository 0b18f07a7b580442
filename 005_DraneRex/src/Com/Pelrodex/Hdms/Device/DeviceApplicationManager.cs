/*
 * Exposes a Java device application manager class to .NET, extending the shared device manager
 * base. Each outbound call packs C# arguments into JNI values, with strings as Java strings and
 * string lists as Java lists. It then invokes the Java method through the static _members table
 * using a name-and-signature key, converts the result back, and frees its local references in a
 * finally block. The inbound path runs the other way: Java calls a static n_ method, registered
 * through the delegate its Get...Handler caches in a cb_ field. That method wraps the Java
 * receiver and arguments and calls the C# virtual member, so subclass overrides are reached from
 * Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
namespace Com.Pelrodex.Hdms.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']"
	[global::Android.Runtime.Register ("com/pelrodex/hdms/device/DeviceApplicationManager", DoNotGenerateAcw=true)]
	public class DeviceApplicationManager : global::Com.Pelrodex.Hdms.Base.DeviceBaseManager {
		/// <summary>
		/// Shared JNI lookup table for the Java class named here, tied to this managed type. Every
		/// member below resolves its Java method from an id string such as "release.()V" through
		/// it, so a renamed Java method or changed signature needs the matching id string changed
		/// too.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/device/DeviceApplicationManager", typeof (DeviceApplicationManager));

		/// <summary>
		/// Each cb_ field holds the JNI callback delegate for one Java method, built on the first
		/// call to its Get...Handler and reused afterwards. The null check takes no lock, so
		/// concurrent first calls may each build a delegate; either one wraps the same static n_
		/// method.
		/// </summary>
		static Delegate cb_getDisallowedRunningApp;
		static Delegate cb_getDisallowedUninstallPackageList;
		static Delegate cb_getInstallPackageBlackList;
		static Delegate cb_getInstallPackageWhiteList;
		static Delegate cb_getPersistentApp;
		static Delegate cb_getSelfRunningApp;
		static Delegate cb_addDisallowedRunningApp_Ljava_util_List_;
		static Delegate cb_addDisallowedUninstallPackages_Ljava_util_List_;
		static Delegate cb_addInstallPackageBlackList_Ljava_util_List_;
		static Delegate cb_addInstallPackageWhiteList_Ljava_util_List_;
		static Delegate cb_addPersistentApp_Ljava_util_List_;
		static Delegate cb_addSingleApp_Ljava_lang_String_;
		static Delegate cb_clearPackageData_Ljava_lang_String_I;
		static Delegate cb_clearSingleApp_Ljava_lang_String_;
		static Delegate cb_deleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_disableInstallSource_Ljava_util_List_;
		static Delegate cb_enableInstallSource_Ljava_util_List_;
		static Delegate cb_installPackage_Ljava_lang_String_;
		static Delegate cb_killApplicationProcess_Ljava_lang_String_;
		static Delegate cb_release;
		static Delegate cb_removeDisallowedRunningApp_Ljava_util_List_;
		static Delegate cb_removeDisallowedUninstallPackages_Ljava_util_List_;
		static Delegate cb_removeInstallPackageBlackList_Ljava_util_List_;
		static Delegate cb_removeInstallPackageWhiteList_Ljava_util_List_;
		static Delegate cb_removePersistentApp_Ljava_util_List_;
		static Delegate cb_setSelfRunningApp_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_uninstallPackage_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI class handle of the Java class, read from _members; 'new' hides the base
		/// manager's class_ref so code in this class sees this Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets invocation code in the base classes use this class's lookup table, so method
			// ids resolve against the Java class registered above instead of the base manager's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the Java.Lang.Object machinery which Java class
			// this binding level stands for; it is read from _members so it stays consistent with
			// the lookup table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, also taken from _members so the class handle
			// and the managed type always describe the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new Java object; the runtime
		/// uses it when GetObject in the n_ callbacks meets a Java object with no managed wrapper
		/// yet. transfer decides whether the wrapper takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected DeviceApplicationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/constructor[@name='DeviceApplicationManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceApplicationManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; the same id is passed to both
			// creation steps below so they address one constructor.
			const string __id = "()V";
			// A non-zero handle here means a Java object is already attached, as when the runtime
			// builds this managed peer for an object created on the Java side; returning early
			// avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Creates the Java object for the actual runtime type, so a subclass with its own Java
			// counterpart gets that class rather than this one; the result carries a local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of that local reference and stores it as this wrapper's handle; this
			// must happen before FinishCreateInstance, which completes construction on the
			// attached Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Connector named as the third argument of the Register attribute on DisallowedRunningApp;
		/// the runtime calls it when registering native methods for a Java subclass, and the cached
		/// delegate wraps n_GetDisallowedRunningApp for that registration.
		/// </summary>
		static Delegate GetGetDisallowedRunningAppHandler ()
		{
			if (cb_getDisallowedRunningApp == null)
				cb_getDisallowedRunningApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisallowedRunningApp);
			return cb_getDisallowedRunningApp;
		}

		/// <summary>
		/// Entry point when Java calls getDisallowedRunningApp on an object backed by a managed
		/// subclass: it finds the managed wrapper of the Java receiver and returns the C# property
		/// value, override included, as a Java list.
		/// </summary>
		static IntPtr n_GetDisallowedRunningApp (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame and must not be
			// deleted here; the trailing ! asserts that a managed wrapper exists for the receiver.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed list into a new local Java reference that becomes the Java
			// method's return value, so the Java caller receives a java.util.List.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.DisallowedRunningApp);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='getDisallowedRunningApp' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? DisallowedRunningApp {
			// Binds the getter to the Java method name, its JNI signature and the connector above;
			// all three strings must agree with the Java class for registration and overriding to
			// work.
			[global::Android.Runtime.Register ("getDisallowedRunningApp", "()Ljava/util/List;", "GetGetDisallowedRunningAppHandler")]
			get {
				// Lookup key in name.signature form; it must match the Java method exactly, or the
				// lookup fails when the property is read.
				const string __id = "getDisallowedRunningApp.()Ljava/util/List;";
				// Virtual invocation with no arguments, so a Java override of
				// getDisallowedRunningApp runs; the result holds a local reference to the returned
				// list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the wrapper, which owns it from
				// here on; callers get an IList backed by the Java list, and a null Java result
				// gives null.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same connector pattern as GetGetDisallowedRunningAppHandler, serving
		/// getDisallowedUninstallPackageList.
		/// </summary>
		static Delegate GetGetDisallowedUninstallPackageListHandler ()
		{
			if (cb_getDisallowedUninstallPackageList == null)
				cb_getDisallowedUninstallPackageList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisallowedUninstallPackageList);
			return cb_getDisallowedUninstallPackageList;
		}

		/// <summary>
		/// Callback for Java calls to getDisallowedUninstallPackageList; it reads the possibly
		/// overridden C# property and returns it to Java as a fresh local list reference.
		/// </summary>
		static IntPtr n_GetDisallowedUninstallPackageList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.DisallowedUninstallPackageList);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='getDisallowedUninstallPackageList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? DisallowedUninstallPackageList {
			[global::Android.Runtime.Register ("getDisallowedUninstallPackageList", "()Ljava/util/List;", "GetGetDisallowedUninstallPackageListHandler")]
			get {
				const string __id = "getDisallowedUninstallPackageList.()Ljava/util/List;";
				// Same call path as DisallowedRunningApp: no arguments, virtual dispatch on the
				// Java side, and the local result reference is owned by the returned list wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds and caches the callback delegate for getInstallPackageBlackList on the first
		/// request.
		/// </summary>
		static Delegate GetGetInstallPackageBlackListHandler ()
		{
			if (cb_getInstallPackageBlackList == null)
				cb_getInstallPackageBlackList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallPackageBlackList);
			return cb_getInstallPackageBlackList;
		}

		/// <summary>
		/// Java-to-C# path for getInstallPackageBlackList; the receiver reference is borrowed
		/// rather than owned, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetInstallPackageBlackList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.InstallPackageBlackList);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='getInstallPackageBlackList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? InstallPackageBlackList {
			[global::Android.Runtime.Register ("getInstallPackageBlackList", "()Ljava/util/List;", "GetGetInstallPackageBlackListHandler")]
			get {
				// The property name drops the Java get prefix, but the lookup key keeps the exact
				// Java method name.
				const string __id = "getInstallPackageBlackList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read of the property makes a new Java call and a new wrapper, so keep the
				// result in a local variable if it is read repeatedly.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getInstallPackageWhiteList, kept in cb_getInstallPackageWhiteList after
		/// its first use.
		/// </summary>
		static Delegate GetGetInstallPackageWhiteListHandler ()
		{
			if (cb_getInstallPackageWhiteList == null)
				cb_getInstallPackageWhiteList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallPackageWhiteList);
			return cb_getInstallPackageWhiteList;
		}

		/// <summary>
		/// Runs when Java calls getInstallPackageWhiteList on a managed subclass, bridging to the
		/// C# override and marshalling its result back as a Java list.
		/// </summary>
		static IntPtr n_GetInstallPackageWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.InstallPackageWhiteList);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='getInstallPackageWhiteList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? InstallPackageWhiteList {
			[global::Android.Runtime.Register ("getInstallPackageWhiteList", "()Ljava/util/List;", "GetGetInstallPackageWhiteListHandler")]
			get {
				// Key for the whitelist getter, matched by method name and the ()Ljava/util/List;
				// signature.
				const string __id = "getInstallPackageWhiteList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getPersistentApp; later registrations reuse the cached delegate.
		/// </summary>
		static Delegate GetGetPersistentAppHandler ()
		{
			if (cb_getPersistentApp == null)
				cb_getPersistentApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersistentApp);
			return cb_getPersistentApp;
		}

		/// <summary>
		/// Callback for getPersistentApp; the C# getter's result is handed back to Java as a new
		/// local list reference.
		/// </summary>
		static IntPtr n_GetPersistentApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PersistentApp);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='getPersistentApp' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? PersistentApp {
			[global::Android.Runtime.Register ("getPersistentApp", "()Ljava/util/List;", "GetGetPersistentAppHandler")]
			get {
				const string __id = "getPersistentApp.()Ljava/util/List;";
				// A null arguments pointer is passed because the Java signature takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getSelfRunningApp, following the same lazy caching as the other getters.
		/// </summary>
		static Delegate GetGetSelfRunningAppHandler ()
		{
			if (cb_getSelfRunningApp == null)
				cb_getSelfRunningApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelfRunningApp);
			return cb_getSelfRunningApp;
		}

		/// <summary>
		/// Callback for Java calls to getSelfRunningApp; it forwards to the C# SelfRunningApp
		/// property.
		/// </summary>
		static IntPtr n_GetSelfRunningApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.SelfRunningApp);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='getSelfRunningApp' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string?>? SelfRunningApp {
			[global::Android.Runtime.Register ("getSelfRunningApp", "()Ljava/util/List;", "GetGetSelfRunningAppHandler")]
			get {
				const string __id = "getSelfRunningApp.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned wrapper owns the local reference, so no explicit release is needed
				// in this getter.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for addDisallowedRunningApp; the Func type lists the JNIEnv, receiver and list
		/// handles, with a bool result matching the Z return in the signature.
		/// </summary>
		static Delegate GetAddDisallowedRunningApp_Ljava_util_List_Handler ()
		{
			if (cb_addDisallowedRunningApp_Ljava_util_List_ == null)
				cb_addDisallowedRunningApp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDisallowedRunningApp_Ljava_util_List_);
			return cb_addDisallowedRunningApp_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# path for addDisallowedRunningApp; both the receiver and list handles belong
		/// to the Java caller.
		/// </summary>
		static bool n_AddDisallowedRunningApp_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking over its reference, so the caller's
			// reference stays valid; reads through the wrapper reach the Java list.
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			// The bool from the C# method, possibly an override, becomes the boolean returned to
			// Java.
			return __this.AddDisallowedRunningApp (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='addDisallowedRunningApp' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addDisallowedRunningApp", "(Ljava/util/List;)Z", "GetAddDisallowedRunningApp_Ljava_util_List_Handler")]
		public virtual unsafe bool AddDisallowedRunningApp (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "addDisallowedRunningApp.(Ljava/util/List;)Z";
			// Builds a Java list local reference from the managed list; this reference belongs to
			// this method and is released in the finally block.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				// One stack-allocated argument slot, matching the single java.util.List parameter;
				// the pointer use is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Calls the Java method virtually and returns its boolean result unchanged; what
				// true or false means is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so each call releases the local reference
				// it created and repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_packageNames);
				// Keeps packageNames reachable until the Java call and cleanup have finished, so
				// the managed list cannot be collected while its Java form is still in use.
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for addDisallowedUninstallPackages, using the same Func shape as the other
		/// list-taking methods.
		/// </summary>
		static Delegate GetAddDisallowedUninstallPackages_Ljava_util_List_Handler ()
		{
			if (cb_addDisallowedUninstallPackages_Ljava_util_List_ == null)
				cb_addDisallowedUninstallPackages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDisallowedUninstallPackages_Ljava_util_List_);
			return cb_addDisallowedUninstallPackages_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for addDisallowedUninstallPackages; it borrows both the receiver and the list
		/// from the Java caller.
		/// </summary>
		static bool n_AddDisallowedUninstallPackages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.AddDisallowedUninstallPackages (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='addDisallowedUninstallPackages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addDisallowedUninstallPackages", "(Ljava/util/List;)Z", "GetAddDisallowedUninstallPackages_Ljava_util_List_Handler")]
		public virtual unsafe bool AddDisallowedUninstallPackages (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "addDisallowedUninstallPackages.(Ljava/util/List;)Z";
			// Marshals the package name list into a Java list whose local reference is owned by
			// this call.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Virtual Java call with that list; its boolean result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the local list reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_packageNames);
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for addInstallPackageBlackList, cached in its cb_ field after first use.
		/// </summary>
		static Delegate GetAddInstallPackageBlackList_Ljava_util_List_Handler ()
		{
			if (cb_addInstallPackageBlackList_Ljava_util_List_ == null)
				cb_addInstallPackageBlackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddInstallPackageBlackList_Ljava_util_List_);
			return cb_addInstallPackageBlackList_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# path for addInstallPackageBlackList; the list is wrapped without taking
		/// ownership.
		/// </summary>
		static bool n_AddInstallPackageBlackList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.AddInstallPackageBlackList (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='addInstallPackageBlackList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addInstallPackageBlackList", "(Ljava/util/List;)Z", "GetAddInstallPackageBlackList_Ljava_util_List_Handler")]
		public virtual unsafe bool AddInstallPackageBlackList (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "addInstallPackageBlackList.(Ljava/util/List;)Z";
			// Converts the managed list to a Java list for the single List parameter.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Virtual dispatch lets a Java override of addInstallPackageBlackList handle the
				// call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the list reference in every case; KeepAlive below keeps the managed list
				// alive until this point.
				JNIEnv.DeleteLocalRef (native_packageNames);
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for addInstallPackageWhiteList.
		/// </summary>
		static Delegate GetAddInstallPackageWhiteList_Ljava_util_List_Handler ()
		{
			if (cb_addInstallPackageWhiteList_Ljava_util_List_ == null)
				cb_addInstallPackageWhiteList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddInstallPackageWhiteList_Ljava_util_List_);
			return cb_addInstallPackageWhiteList_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for addInstallPackageWhiteList from Java into the C# member.
		/// </summary>
		static bool n_AddInstallPackageWhiteList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.AddInstallPackageWhiteList (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='addInstallPackageWhiteList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addInstallPackageWhiteList", "(Ljava/util/List;)Z", "GetAddInstallPackageWhiteList_Ljava_util_List_Handler")]
		public virtual unsafe bool AddInstallPackageWhiteList (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "addInstallPackageWhiteList.(Ljava/util/List;)Z";
			// Java list local reference built from packageNames, released in the finally block.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// The Java boolean result passes through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Cleanup mirrors the other list methods: delete the local reference, then keep
				// the managed list reachable until here.
				JNIEnv.DeleteLocalRef (native_packageNames);
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for addPersistentApp.
		/// </summary>
		static Delegate GetAddPersistentApp_Ljava_util_List_Handler ()
		{
			if (cb_addPersistentApp_Ljava_util_List_ == null)
				cb_addPersistentApp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddPersistentApp_Ljava_util_List_);
			return cb_addPersistentApp_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for addPersistentApp; receiver and list are borrowed from the Java call frame.
		/// </summary>
		static bool n_AddPersistentApp_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.AddPersistentApp (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='addPersistentApp' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addPersistentApp", "(Ljava/util/List;)Z", "GetAddPersistentApp_Ljava_util_List_Handler")]
		public virtual unsafe bool AddPersistentApp (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "addPersistentApp.(Ljava/util/List;)Z";
			// The package list goes to Java as a java.util.List local reference.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Returns whatever boolean the Java addPersistentApp produces.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageNames);
				// Same release-then-KeepAlive order as the other list-taking methods.
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for addSingleApp, whose callback takes one string handle and returns bool.
		/// </summary>
		static Delegate GetAddSingleApp_Ljava_lang_String_Handler ()
		{
			if (cb_addSingleApp_Ljava_lang_String_ == null)
				cb_addSingleApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddSingleApp_Ljava_lang_String_);
			return cb_addSingleApp_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for addSingleApp; the Java string is copied into a managed string before
		/// the C# member runs.
		/// </summary>
		static bool n_AddSingleApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a .NET string; DoNotTransfer leaves the caller's
			// reference untouched.
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			return __this.AddSingleApp (packageName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='addSingleApp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addSingleApp", "(Ljava/lang/String;)Z", "GetAddSingleApp_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddSingleApp (string? packageName)
		{
			const string __id = "addSingleApp.(Ljava/lang/String;)Z";
			// Creates a Java string local reference from packageName; there is no KeepAlive here
			// because the Java string holds its own copy of the characters.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Boolean result of the Java addSingleApp, returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the Java string's local reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for clearPackageData; an Action because the Java method returns void, with an
		/// int for clearMode.
		/// </summary>
		static Delegate GetClearPackageData_Ljava_lang_String_IHandler ()
		{
			if (cb_clearPackageData_Ljava_lang_String_I == null)
				cb_clearPackageData_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ClearPackageData_Ljava_lang_String_I);
			return cb_clearPackageData_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for clearPackageData; clearMode arrives as a plain int and is passed on as is.
		/// </summary>
		static void n_ClearPackageData_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int clearMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.ClearPackageData (packageName, clearMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='clearPackageData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("clearPackageData", "(Ljava/lang/String;I)V", "GetClearPackageData_Ljava_lang_String_IHandler")]
		public virtual unsafe void ClearPackageData (string? packageName, int clearMode)
		{
			const string __id = "clearPackageData.(Ljava/lang/String;I)V";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// Two argument slots in Java parameter order: the string handle first, then the
				// int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				// An int is passed by value, so it leaves no reference to release afterwards.
				__args [1] = new JniArgumentValue (clearMode);
				// Void virtual call; no result of the clearing is returned, and a Java exception
				// propagates to the caller after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for clearSingleApp, a one-string method returning bool.
		/// </summary>
		static Delegate GetClearSingleApp_Ljava_lang_String_Handler ()
		{
			if (cb_clearSingleApp_Ljava_lang_String_ == null)
				cb_clearSingleApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClearSingleApp_Ljava_lang_String_);
			return cb_clearSingleApp_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for clearSingleApp; it copies the package name and calls the C# member.
		/// </summary>
		static bool n_ClearSingleApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			return __this.ClearSingleApp (packageName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='clearSingleApp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("clearSingleApp", "(Ljava/lang/String;)Z", "GetClearSingleApp_Ljava_lang_String_Handler")]
		public virtual unsafe bool ClearSingleApp (string? packageName)
		{
			const string __id = "clearSingleApp.(Ljava/lang/String;)Z";
			// Java string local reference for packageName, owned by this call until the finally
			// block.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Boolean result of clearSingleApp returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the string reference on every path.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for deleteSelfRunningApp, whose callback takes two string handles and returns
		/// bool.
		/// </summary>
		static Delegate GetDeleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_deleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_deleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DeleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_);
			return cb_deleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for deleteSelfRunningApp, carrying a package name and a class name.
		/// </summary>
		static bool n_DeleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_className)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings; the Java caller keeps ownership of its
			// references.
			var className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteSelfRunningApp (packageName, className);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='deleteSelfRunningApp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deleteSelfRunningApp", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetDeleteSelfRunningApp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteSelfRunningApp (string? packageName, string? className)
		{
			const string __id = "deleteSelfRunningApp.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			// Each name becomes its own Java string local reference, and both are released in the
			// finally block.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				// Slots follow the Java signature, package name then class name; swapping them
				// would pass the class name as the package.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_className);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// The Java boolean result is returned unchanged.
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				// Both local references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		/// <summary>
		/// Connector for disableInstallSource.
		/// </summary>
		static Delegate GetDisableInstallSource_Ljava_util_List_Handler ()
		{
			if (cb_disableInstallSource_Ljava_util_List_ == null)
				cb_disableInstallSource_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DisableInstallSource_Ljava_util_List_);
			return cb_disableInstallSource_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for disableInstallSource; the parameter is named whitelist and arrives as a
		/// Java list handle.
		/// </summary>
		static bool n_DisableInstallSource_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_whitelist)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list without owning its reference, so the caller's reference stays
			// valid.
			var whitelist = global::Android.Runtime.JavaList<string>.FromJniHandle (native_whitelist, JniHandleOwnership.DoNotTransfer);
			return __this.DisableInstallSource (whitelist);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='disableInstallSource' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("disableInstallSource", "(Ljava/util/List;)Z", "GetDisableInstallSource_Ljava_util_List_Handler")]
		public virtual unsafe bool DisableInstallSource (global::System.Collections.Generic.IList<string?>? whitelist)
		{
			const string __id = "disableInstallSource.(Ljava/util/List;)Z";
			// The managed whitelist becomes a Java list local reference owned by this call.
			IntPtr native_whitelist = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (whitelist);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_whitelist);
				// Virtual Java call; its boolean result passes straight back.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_whitelist);
				// Keeps whitelist reachable until the local reference has been released.
				GC.KeepAlive (whitelist);
			}
		}

		/// <summary>
		/// Connector for enableInstallSource, same shape as the disableInstallSource connector.
		/// </summary>
		static Delegate GetEnableInstallSource_Ljava_util_List_Handler ()
		{
			if (cb_enableInstallSource_Ljava_util_List_ == null)
				cb_enableInstallSource_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_EnableInstallSource_Ljava_util_List_);
			return cb_enableInstallSource_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for enableInstallSource from Java into the C# member.
		/// </summary>
		static bool n_EnableInstallSource_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_whitelist)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var whitelist = global::Android.Runtime.JavaList<string>.FromJniHandle (native_whitelist, JniHandleOwnership.DoNotTransfer);
			return __this.EnableInstallSource (whitelist);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='enableInstallSource' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("enableInstallSource", "(Ljava/util/List;)Z", "GetEnableInstallSource_Ljava_util_List_Handler")]
		public virtual unsafe bool EnableInstallSource (global::System.Collections.Generic.IList<string?>? whitelist)
		{
			const string __id = "enableInstallSource.(Ljava/util/List;)Z";
			// Marshals whitelist to a Java list for the single List parameter.
			IntPtr native_whitelist = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (whitelist);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_whitelist);
				// Returns the Java method's boolean unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_whitelist);
				// Same cleanup order as the other list methods: release the reference, then end
				// the KeepAlive window.
				GC.KeepAlive (whitelist);
			}
		}

		/// <summary>
		/// Connector for installPackage, a void method taking one string, hence Action&lt;IntPtr,
		/// IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetInstallPackage_Ljava_lang_String_Handler ()
		{
			if (cb_installPackage_Ljava_lang_String_ == null)
				cb_installPackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InstallPackage_Ljava_lang_String_);
			return cb_installPackage_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for installPackage; the path string is copied into .NET before the C# member
		/// runs.
		/// </summary>
		static void n_InstallPackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagePath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packagePath = JNIEnv.GetString (native_packagePath, JniHandleOwnership.DoNotTransfer);
			__this.InstallPackage (packagePath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='installPackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("installPackage", "(Ljava/lang/String;)V", "GetInstallPackage_Ljava_lang_String_Handler")]
		public virtual unsafe void InstallPackage (string? packagePath)
		{
			const string __id = "installPackage.(Ljava/lang/String;)V";
			// packagePath is handed to Java as a string; how the path is interpreted is up to the
			// Java method.
			IntPtr native_packagePath = JNIEnv.NewString (packagePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagePath);
				// Returns nothing; a Java exception thrown by the call reaches the caller as a
				// managed exception after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packagePath);
			}
		}

		/// <summary>
		/// Connector for killApplicationProcess, a void method taking one string.
		/// </summary>
		static Delegate GetKillApplicationProcess_Ljava_lang_String_Handler ()
		{
			if (cb_killApplicationProcess_Ljava_lang_String_ == null)
				cb_killApplicationProcess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KillApplicationProcess_Ljava_lang_String_);
			return cb_killApplicationProcess_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for killApplicationProcess; it forwards the copied package name to the C#
		/// member.
		/// </summary>
		static void n_KillApplicationProcess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.KillApplicationProcess (packageName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='killApplicationProcess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("killApplicationProcess", "(Ljava/lang/String;)V", "GetKillApplicationProcess_Ljava_lang_String_Handler")]
		public virtual unsafe void KillApplicationProcess (string? packageName)
		{
			const string __id = "killApplicationProcess.(Ljava/lang/String;)V";
			// Java string local reference for the package name, owned by this call.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Void virtual call, so no success value comes back to the caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for release; its callback takes only the JNIEnv and the receiver.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Callback for Java calls to release on a managed subclass.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Id for the no-argument void release method.
			const string __id = "release.()V";
			try {
				// No arguments, so nothing is marshalled and the finally block has nothing to
				// free.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for removeDisallowedRunningApp, the counterpart of the addDisallowedRunningApp
		/// connector.
		/// </summary>
		static Delegate GetRemoveDisallowedRunningApp_Ljava_util_List_Handler ()
		{
			if (cb_removeDisallowedRunningApp_Ljava_util_List_ == null)
				cb_removeDisallowedRunningApp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveDisallowedRunningApp_Ljava_util_List_);
			return cb_removeDisallowedRunningApp_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for removeDisallowedRunningApp; the list is wrapped without taking ownership.
		/// </summary>
		static bool n_RemoveDisallowedRunningApp_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveDisallowedRunningApp (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='removeDisallowedRunningApp' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("removeDisallowedRunningApp", "(Ljava/util/List;)Z", "GetRemoveDisallowedRunningApp_Ljava_util_List_Handler")]
		public virtual unsafe bool RemoveDisallowedRunningApp (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "removeDisallowedRunningApp.(Ljava/util/List;)Z";
			// Builds the Java list for the removal request; released in the finally block.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Returns the Java method's boolean result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageNames);
				// Keeps packageNames reachable until the Java call and cleanup are done.
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for removeDisallowedUninstallPackages.
		/// </summary>
		static Delegate GetRemoveDisallowedUninstallPackages_Ljava_util_List_Handler ()
		{
			if (cb_removeDisallowedUninstallPackages_Ljava_util_List_ == null)
				cb_removeDisallowedUninstallPackages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveDisallowedUninstallPackages_Ljava_util_List_);
			return cb_removeDisallowedUninstallPackages_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for removeDisallowedUninstallPackages from Java into the C# member.
		/// </summary>
		static bool n_RemoveDisallowedUninstallPackages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveDisallowedUninstallPackages (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='removeDisallowedUninstallPackages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("removeDisallowedUninstallPackages", "(Ljava/util/List;)Z", "GetRemoveDisallowedUninstallPackages_Ljava_util_List_Handler")]
		public virtual unsafe bool RemoveDisallowedUninstallPackages (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "removeDisallowedUninstallPackages.(Ljava/util/List;)Z";
			// Java list local reference built from packageNames, owned by this call.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Virtual Java call with the single list argument.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the local reference on every path.
				JNIEnv.DeleteLocalRef (native_packageNames);
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for removeInstallPackageBlackList.
		/// </summary>
		static Delegate GetRemoveInstallPackageBlackList_Ljava_util_List_Handler ()
		{
			if (cb_removeInstallPackageBlackList_Ljava_util_List_ == null)
				cb_removeInstallPackageBlackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveInstallPackageBlackList_Ljava_util_List_);
			return cb_removeInstallPackageBlackList_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for removeInstallPackageBlackList; receiver and list are borrowed from the Java
		/// caller.
		/// </summary>
		static bool n_RemoveInstallPackageBlackList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveInstallPackageBlackList (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='removeInstallPackageBlackList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("removeInstallPackageBlackList", "(Ljava/util/List;)Z", "GetRemoveInstallPackageBlackList_Ljava_util_List_Handler")]
		public virtual unsafe bool RemoveInstallPackageBlackList (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "removeInstallPackageBlackList.(Ljava/util/List;)Z";
			// Converts the managed list for the single java.util.List parameter.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// The Java boolean passes back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Same release-then-KeepAlive order as the other list methods.
				JNIEnv.DeleteLocalRef (native_packageNames);
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for removeInstallPackageWhiteList.
		/// </summary>
		static Delegate GetRemoveInstallPackageWhiteList_Ljava_util_List_Handler ()
		{
			if (cb_removeInstallPackageWhiteList_Ljava_util_List_ == null)
				cb_removeInstallPackageWhiteList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveInstallPackageWhiteList_Ljava_util_List_);
			return cb_removeInstallPackageWhiteList_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for removeInstallPackageWhiteList into the C# member.
		/// </summary>
		static bool n_RemoveInstallPackageWhiteList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveInstallPackageWhiteList (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='removeInstallPackageWhiteList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("removeInstallPackageWhiteList", "(Ljava/util/List;)Z", "GetRemoveInstallPackageWhiteList_Ljava_util_List_Handler")]
		public virtual unsafe bool RemoveInstallPackageWhiteList (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "removeInstallPackageWhiteList.(Ljava/util/List;)Z";
			// Java list local reference for packageNames, released in the finally block.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Returns the boolean produced by the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local reference even when the call throws.
				JNIEnv.DeleteLocalRef (native_packageNames);
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for removePersistentApp, the counterpart of addPersistentApp's connector.
		/// </summary>
		static Delegate GetRemovePersistentApp_Ljava_util_List_Handler ()
		{
			if (cb_removePersistentApp_Ljava_util_List_ == null)
				cb_removePersistentApp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemovePersistentApp_Ljava_util_List_);
			return cb_removePersistentApp_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for removePersistentApp; the list handle is wrapped without ownership.
		/// </summary>
		static bool n_RemovePersistentApp_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			return __this.RemovePersistentApp (packageNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='removePersistentApp' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("removePersistentApp", "(Ljava/util/List;)Z", "GetRemovePersistentApp_Ljava_util_List_Handler")]
		public virtual unsafe bool RemovePersistentApp (global::System.Collections.Generic.IList<string?>? packageNames)
		{
			const string __id = "removePersistentApp.(Ljava/util/List;)Z";
			// Marshals the package names to a Java list owned by this call.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				// Virtual Java call; its boolean result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageNames);
				// Keeps packageNames reachable until cleanup is complete.
				GC.KeepAlive (packageNames);
			}
		}

		/// <summary>
		/// Connector for setSelfRunningApp, whose callback takes two string handles and returns
		/// bool.
		/// </summary>
		static Delegate GetSetSelfRunningApp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSelfRunningApp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSelfRunningApp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetSelfRunningApp_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSelfRunningApp_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setSelfRunningApp, carrying a package name and a class name.
		/// </summary>
		static bool n_SetSelfRunningApp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_className)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// Both names are copied into managed strings while the caller keeps its references.
			var className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
			return __this.SetSelfRunningApp (packageName, className);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='setSelfRunningApp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSelfRunningApp", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetSelfRunningApp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSelfRunningApp (string? packageName, string? className)
		{
			const string __id = "setSelfRunningApp.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			// One Java string local reference per name; both are released in the finally block.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows the Java signature: package name first, class name
				// second.
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_className);
				// The Java boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				// Both string references are deleted on every path.
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		/// <summary>
		/// Connector for uninstallPackage, a void method taking one string.
		/// </summary>
		static Delegate GetUninstallPackage_Ljava_lang_String_Handler ()
		{
			if (cb_uninstallPackage_Ljava_lang_String_ == null)
				cb_uninstallPackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UninstallPackage_Ljava_lang_String_);
			return cb_uninstallPackage_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for uninstallPackage; it forwards the copied package name to the C# member.
		/// </summary>
		static void n_UninstallPackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceApplicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.UninstallPackage (packageName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceApplicationManager']/method[@name='uninstallPackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uninstallPackage", "(Ljava/lang/String;)V", "GetUninstallPackage_Ljava_lang_String_Handler")]
		public virtual unsafe void UninstallPackage (string? packageName)
		{
			const string __id = "uninstallPackage.(Ljava/lang/String;)V";
			// Java string local reference for packageName, owned by this call until the finally
			// block.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Void virtual call; a Java exception surfaces to the caller after cleanup runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

	}
}
