/*
 * Wraps a Java device-control object so C# code can read device state (a serial string, a
 * hidden-icon package list, a root check, a screen capture, a read from "Pogo") and send commands
 * for power, launcher, lock screen, time, GPS, torch, data wipe and writing to "Pogo". Every
 * public member takes the same path: it builds JNI arguments, calls the Java method through the
 * shared static _members table using a name-and-signature key, converts the result back, and frees
 * any local references it made. The reverse path runs when Java calls a method that a managed
 * subclass overrides. The runtime gets a cached delegate from a Get...Handler method, and its n_
 * target finds the managed peer and calls the virtual member. A Java object must be bound to the
 * wrapper before any member is used, either created by the public constructor or adopted by the
 * protected one.
 */
using System;
using Java.Interop;

namespace Com.Pelrodex.Hdms.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']"
	[global::Android.Runtime.Register ("com/pelrodex/hdms/device/DeviceControlManager", DoNotGenerateAcw=true)]
	public class DeviceControlManager : global::Com.Pelrodex.Hdms.Base.DeviceBaseManager {
		/// <summary>
		/// JNI class handle for this Java type, read from the shared _members table. It hides the
		/// base class_ref so that lookups made here resolve against this class and not the base
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so runtime code that reaches members through the
		/// property resolves them against this Java class and not the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java class and managed type
		/// sit. The base wrapper compares against them to tell a plain instance of this class from
		/// a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, so no new Java object is
		/// created. transfer says whether the wrapper takes over the given reference or must leave
		/// it alone.
		/// </summary>
		protected DeviceControlManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/constructor[@name='DeviceControlManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceControlManager () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base leaves Handle unset. If it is already set at this
			// point, a Java object was bound on another path, so a second one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than a fixed type, so a managed subclass gets its own
			// Java class instantiated. "()V" selects the Java constructor that takes no arguments.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// create step, so nothing here deletes it afterwards.
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is bound, so any Java-to-managed
			// callback made during construction can find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getDeviceSN. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getDeviceSN;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DeviceSN. The runtime calls it
		/// to route the Java method into a managed override. The null check takes no lock, so two
		/// threads calling it at once may each build a delegate, and the last assignment is the one
		/// kept.
		/// </summary>
		static Delegate GetGetDeviceSNHandler ()
		{
			if (cb_getDeviceSN == null)
				cb_getDeviceSN = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceSN);
			return cb_getDeviceSN;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because native__this belongs to the JNI
		/// call. The peer is looked up, its virtual DeviceSN is read so any override runs, and the
		/// string becomes a new Java string that is returned.
		/// </summary>
		static IntPtr n_GetDeviceSN (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.DeviceSN);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='getDeviceSN' and count(parameter)=0]"
		public unsafe virtual string? DeviceSN {
			[global::Android.Runtime.Register ("getDeviceSN", "()Ljava/lang/String;", "GetGetDeviceSNHandler")]
			get {
				// Key format is the Java method name, a dot, and its JNI signature. It must match
				// the Java class exactly or the lookup fails on the first call. Later calls reuse
				// the method ID cached in _members.
				const string __id = "getDeviceSN.()Ljava/lang/String;";
				// Calls Java virtually on this object. GetString with TransferLocalRef copies the
				// characters into a managed string and deletes the returned local reference. A
				// null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHideAppIcon;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as the DeviceSN handler, for getHideAppIcon.
		/// </summary>
		static Delegate GetGetHideAppIconHandler ()
		{
			if (cb_getHideAppIcon == null)
				cb_getHideAppIcon = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHideAppIcon);
			return cb_getHideAppIcon;
		}

		static IntPtr n_GetHideAppIcon (IntPtr jnienv, IntPtr native__this)
		{
			// JavaList.ToLocalJniHandle turns the IList returned by the override into a local
			// java.util.List reference, which becomes the JNI return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.HideAppIcon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='getHideAppIcon' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<string>? HideAppIcon {
			[global::Android.Runtime.Register ("getHideAppIcon", "()Ljava/util/List;", "GetGetHideAppIconHandler")]
			get {
				const string __id = "getHideAppIcon.()Ljava/util/List;";
				// FromJniHandle wraps the returned java.util.List as an IList<string> and takes
				// over the local reference. The null-forgiving mark only silences the nullability
				// check and does not stop a null result from passing through.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isRooted;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for isRooted. Its delegate type returns a JNI boolean and not a
		/// reference.
		/// </summary>
		static Delegate GetIsRootedHandler ()
		{
			if (cb_isRooted == null)
				cb_isRooted = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRooted);
			return cb_isRooted;
		}

		static bool n_IsRooted (IntPtr jnienv, IntPtr native__this)
		{
			// The bool from the override is returned directly. No Java object is created for it,
			// so nothing needs freeing.
			return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsRooted;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='isRooted' and count(parameter)=0]"
		public unsafe virtual bool IsRooted {
			[global::Android.Runtime.Register ("isRooted", "()Z", "GetIsRootedHandler")]
			get {
				const string __id = "isRooted.()Z";
				// A boolean result comes back as a plain value, so no local reference exists and
				// no cleanup step is needed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_captureScreen;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for captureScreen, whose delegate type returns an object reference.
		/// </summary>
		static Delegate GetCaptureScreenHandler ()
		{
			if (cb_captureScreen == null)
				cb_captureScreen = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CaptureScreen);
			return cb_captureScreen;
		}

		static IntPtr n_CaptureScreen (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle returns a new local reference to the Bitmap's Java object, or a
			// zero handle when the override returns null, which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.CaptureScreen ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='captureScreen' and count(parameter)=0]"
		[global::Android.Runtime.Register ("captureScreen", "()Landroid/graphics/Bitmap;", "GetCaptureScreenHandler")]
		public unsafe virtual global::Android.Graphics.Bitmap? CaptureScreen ()
		{
			const string __id = "captureScreen.()Landroid/graphics/Bitmap;";
			// GetObject with TransferLocalRef reuses the managed Bitmap wrapper already registered
			// for that Java object or makes a new one, and returns null when Java returned null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_clearDefaultLauncher;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for clearDefaultLauncher, whose delegate type takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate GetClearDefaultLauncherHandler ()
		{
			if (cb_clearDefaultLauncher == null)
				cb_clearDefaultLauncher = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearDefaultLauncher);
			return cb_clearDefaultLauncher;
		}

		static void n_ClearDefaultLauncher (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the Java call to the managed override. There are no arguments to convert
			// and no result to return.
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ClearDefaultLauncher ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='clearDefaultLauncher' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearDefaultLauncher", "()V", "GetClearDefaultLauncherHandler")]
		public unsafe virtual void ClearDefaultLauncher ()
		{
			const string __id = "clearDefaultLauncher.()V";
			// There are no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_deleteHideAppIcon_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeleteHideAppIcon_Ljava_util_List_Handler ()
		{
			// Delegate cache for deleteHideAppIcon, whose delegate type takes one reference and
			// returns a boolean.
			if (cb_deleteHideAppIcon_Ljava_util_List_ == null)
				cb_deleteHideAppIcon_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeleteHideAppIcon_Ljava_util_List_);
			return cb_deleteHideAppIcon_Ljava_util_List_;
		}

		static bool n_DeleteHideAppIcon_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking ownership, because the reference belongs
			// to the JNI call and Java frees it.
			global::System.Collections.Generic.IList<string>? packageName = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DeleteHideAppIcon (packageName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='deleteHideAppIcon' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("deleteHideAppIcon", "(Ljava/util/List;)Z", "GetDeleteHideAppIcon_Ljava_util_List_Handler")]
		public unsafe virtual bool DeleteHideAppIcon (global::System.Collections.Generic.IList<string>? packageName)
		{
			const string __id = "deleteHideAppIcon.(Ljava/util/List;)Z";
			// Turns the IList into a local java.util.List reference. This reference is owned here
			// and has to be deleted after the call.
			IntPtr native_packageName = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageName);
			try {
				// The argument array is stack-allocated and only valid while this method runs. The
				// JNI call reads it synchronously, so that is enough.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The boolean Java returns is passed back unchanged. What true or false reports is
				// defined by the Java method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not pile up local
				// references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
				// Keeps the managed list reachable until the Java call and cleanup are done, so
				// the collector cannot reclaim it while a Java reference built from it is still in
				// use.
				global::System.GC.KeepAlive (packageName);
			}
		}

		static Delegate? cb_powerOff;
#pragma warning disable 0169
		static Delegate GetPowerOffHandler ()
		{
			// Delegate cache for powerOff.
			if (cb_powerOff == null)
				cb_powerOff = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PowerOff);
			return cb_powerOff;
		}

		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.PowerOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='powerOff' and count(parameter)=0]"
		[global::Android.Runtime.Register ("powerOff", "()V", "GetPowerOffHandler")]
		public unsafe virtual void PowerOff ()
		{
			const string __id = "powerOff.()V";
			// Returns as soon as the Java method returns. The wrapper adds no waiting or
			// confirmation of its own.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_readFromPogo;
#pragma warning disable 0169
		static Delegate GetReadFromPogoHandler ()
		{
			// Delegate cache for readFromPogo, whose delegate type returns an object reference.
			if (cb_readFromPogo == null)
				cb_readFromPogo = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadFromPogo);
			return cb_readFromPogo;
		}

		static IntPtr n_ReadFromPogo (IntPtr jnienv, IntPtr native__this)
		{
			// The string returned by the override becomes a new Java string. A null result becomes
			// a zero handle, which Java receives as null.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ReadFromPogo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='readFromPogo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readFromPogo", "()Ljava/lang/String;", "GetReadFromPogoHandler")]
		public unsafe virtual string? ReadFromPogo ()
		{
			const string __id = "readFromPogo.()Ljava/lang/String;";
			// Same conversion as the DeviceSN getter: the local reference is consumed and a null
			// Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			// Delegate cache for release.
			if (cb_release == null)
				cb_release = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public unsafe virtual void Release ()
		{
			const string __id = "release.()V";
			// Only invokes the Java release method. The managed wrapper is not disposed here, so
			// its handle stays bound after the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_restart;
#pragma warning disable 0169
		static Delegate GetRestartHandler ()
		{
			// Delegate cache for restart.
			if (cb_restart == null)
				cb_restart = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Restart);
			return cb_restart;
		}

		static void n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Restart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='restart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restart", "()V", "GetRestartHandler")]
		public unsafe virtual void Restart ()
		{
			const string __id = "restart.()V";
			// Void call with no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setDefaultLauncher_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDefaultLauncher_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Delegate cache for setDefaultLauncher, whose delegate type takes two references.
			if (cb_setDefaultLauncher_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setDefaultLauncher_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetDefaultLauncher_Ljava_lang_String_Ljava_lang_String_);
			return cb_setDefaultLauncher_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetDefaultLauncher_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_className)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied with DoNotTransfer because the JNI call still owns the
			// references. A null Java string arrives as null.
			string? packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? className = global::Android.Runtime.JNIEnv.GetString (native_className, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultLauncher (packageName, className);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setDefaultLauncher' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDefaultLauncher", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetDefaultLauncher_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void SetDefaultLauncher (string? packageName, string? className)
		{
			const string __id = "setDefaultLauncher.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new local Java string, and null becomes a zero handle that
			// Java receives as null. Both are created before the try block, so both finally
			// deletions always have a value.
			IntPtr native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			IntPtr native_className = global::Android.Runtime.JNIEnv.NewString (className);
			try {
				// Two slots are filled in signature order: package name first, class name second.
				// Swapping them would pass the values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_className);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are deleted even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_className);
			}
		}

		static Delegate? cb_setGpsMode_I;
#pragma warning disable 0169
		static Delegate GetSetGpsMode_IHandler ()
		{
			// Delegate cache for setGpsMode, whose delegate type takes an int.
			if (cb_setGpsMode_I == null)
				cb_setGpsMode_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGpsMode_I);
			return cb_setGpsMode_I;
		}

		static void n_SetGpsMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			// The int arrives by value from Java and is forwarded as is.
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetGpsMode (mode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setGpsMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setGpsMode", "(I)V", "GetSetGpsMode_IHandler")]
		public unsafe virtual void SetGpsMode (int mode)
		{
			const string __id = "setGpsMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes to Java unchanged with no range check in this wrapper. For example,
			// SetGpsMode(3) sends 3.
			__args [0] = new JniArgumentValue (mode);
			// A primitive argument creates no local reference, so no try/finally cleanup is
			// needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setHideAppIcon_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetHideAppIcon_Ljava_util_List_Handler ()
		{
			// Delegate cache for setHideAppIcon, with the same list-in, boolean-out shape as
			// deleteHideAppIcon.
			if (cb_setHideAppIcon_Ljava_util_List_ == null)
				cb_setHideAppIcon_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetHideAppIcon_Ljava_util_List_);
			return cb_setHideAppIcon_Ljava_util_List_;
		}

		static bool n_SetHideAppIcon_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming list without ownership, as in the deleteHideAppIcon entry point.
			global::System.Collections.Generic.IList<string>? packageName = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SetHideAppIcon (packageName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setHideAppIcon' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("setHideAppIcon", "(Ljava/util/List;)Z", "GetSetHideAppIcon_Ljava_util_List_Handler")]
		public unsafe virtual bool SetHideAppIcon (global::System.Collections.Generic.IList<string>? packageName)
		{
			const string __id = "setHideAppIcon.(Ljava/util/List;)Z";
			// The local list reference made here is freed in the finally block below.
			IntPtr native_packageName = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The reference is deleted and the managed list is kept alive until this point,
				// for the same reasons as in DeleteHideAppIcon.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
				global::System.GC.KeepAlive (packageName);
			}
		}

		static Delegate? cb_setNtpServerAdd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNtpServerAdd_Ljava_lang_String_Handler ()
		{
			// Delegate cache for setNtpServerAdd.
			if (cb_setNtpServerAdd_Ljava_lang_String_ == null)
				cb_setNtpServerAdd_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNtpServerAdd_Ljava_lang_String_);
			return cb_setNtpServerAdd_Ljava_lang_String_;
		}

		static void n_SetNtpServerAdd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The address is copied into a managed string without taking ownership of the Java
			// reference.
			string? address = global::Android.Runtime.JNIEnv.GetString (native_address, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetNtpServerAdd (address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setNtpServerAdd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setNtpServerAdd", "(Ljava/lang/String;)V", "GetSetNtpServerAdd_Ljava_lang_String_Handler")]
		public unsafe virtual void SetNtpServerAdd (string? address)
		{
			const string __id = "setNtpServerAdd.(Ljava/lang/String;)V";
			// The address text is passed as given. This wrapper does not check its format.
			IntPtr native_address = global::Android.Runtime.JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the address reference whether or not the Java call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
			}
		}

		static Delegate? cb_setScreenLockNone_Z;
#pragma warning disable 0169
		static Delegate GetSetScreenLockNone_ZHandler ()
		{
			// Delegate cache for setScreenLockNone, whose delegate type takes a boolean and
			// returns one.
			if (cb_setScreenLockNone_Z == null)
				cb_setScreenLockNone_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetScreenLockNone_Z);
			return cb_setScreenLockNone_Z;
		}

		static bool n_SetScreenLockNone_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// The flag is forwarded and the override's boolean result is returned to Java
			// directly.
			return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetScreenLockNone (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setScreenLockNone' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setScreenLockNone", "(Z)Z", "GetSetScreenLockNone_ZHandler")]
		public unsafe virtual bool SetScreenLockNone (bool status)
		{
			const string __id = "setScreenLockNone.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A C# bool becomes a JNI boolean. Neither the argument nor the result needs a
			// reference, so there is no cleanup.
			__args [0] = new JniArgumentValue (status);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate? cb_setScreenLockPIN_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScreenLockPIN_Ljava_lang_String_Handler ()
		{
			// Delegate cache for setScreenLockPIN.
			if (cb_setScreenLockPIN_Ljava_lang_String_ == null)
				cb_setScreenLockPIN_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetScreenLockPIN_Ljava_lang_String_);
			return cb_setScreenLockPIN_Ljava_lang_String_;
		}

		static bool n_SetScreenLockPIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The PIN is copied from the Java string without taking ownership.
			string? pin = global::Android.Runtime.JNIEnv.GetString (native_pin, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetScreenLockPIN (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setScreenLockPIN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setScreenLockPIN", "(Ljava/lang/String;)Z", "GetSetScreenLockPIN_Ljava_lang_String_Handler")]
		public unsafe virtual bool SetScreenLockPIN (string? pin)
		{
			const string __id = "setScreenLockPIN.(Ljava/lang/String;)Z";
			// The PIN is passed as a Java string with no length or character check in this
			// wrapper. A null PIN reaches Java as null.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Frees the PIN's local reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		static Delegate? cb_setScreenLockPassword_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScreenLockPassword_Ljava_lang_String_Handler ()
		{
			// Delegate cache for setScreenLockPassword.
			if (cb_setScreenLockPassword_Ljava_lang_String_ == null)
				cb_setScreenLockPassword_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetScreenLockPassword_Ljava_lang_String_);
			return cb_setScreenLockPassword_Ljava_lang_String_;
		}

		static bool n_SetScreenLockPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The password is copied from the Java string without taking ownership.
			string? password = global::Android.Runtime.JNIEnv.GetString (native_password, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetScreenLockPassword (password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setScreenLockPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setScreenLockPassword", "(Ljava/lang/String;)Z", "GetSetScreenLockPassword_Ljava_lang_String_Handler")]
		public unsafe virtual bool SetScreenLockPassword (string? password)
		{
			const string __id = "setScreenLockPassword.(Ljava/lang/String;)Z";
			// The password is passed as given, with no check here. A null value reaches Java as
			// null.
			IntPtr native_password = global::Android.Runtime.JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Frees the password's local reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
			}
		}

		static Delegate? cb_setScreenLockPattern_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScreenLockPattern_Ljava_lang_String_Handler ()
		{
			// Delegate cache for setScreenLockPattern.
			if (cb_setScreenLockPattern_Ljava_lang_String_ == null)
				cb_setScreenLockPattern_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetScreenLockPattern_Ljava_lang_String_);
			return cb_setScreenLockPattern_Ljava_lang_String_;
		}

		static bool n_SetScreenLockPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The pattern arrives as a string and is forwarded unchanged to the override.
			string? pattern = global::Android.Runtime.JNIEnv.GetString (native_pattern, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetScreenLockPattern (pattern);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setScreenLockPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setScreenLockPattern", "(Ljava/lang/String;)Z", "GetSetScreenLockPattern_Ljava_lang_String_Handler")]
		public unsafe virtual bool SetScreenLockPattern (string? pattern)
		{
			const string __id = "setScreenLockPattern.(Ljava/lang/String;)Z";
			// The pattern string is passed exactly as given. Any meaning in its characters is
			// interpreted only by the Java method.
			IntPtr native_pattern = global::Android.Runtime.JNIEnv.NewString (pattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pattern);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Frees the pattern's local reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pattern);
			}
		}

		static Delegate? cb_setSystemTime_J;
#pragma warning disable 0169
		static Delegate GetSetSystemTime_JHandler ()
		{
			// Delegate cache for setSystemTime, whose delegate type takes a JNI long.
			if (cb_setSystemTime_J == null)
				cb_setSystemTime_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSystemTime_J);
			return cb_setSystemTime_J;
		}

		static void n_SetSystemTime_J (IntPtr jnienv, IntPtr native__this, long millis)
		{
			// The 64-bit value arrives by value and is forwarded unchanged.
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetSystemTime (millis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setSystemTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setSystemTime", "(J)V", "GetSetSystemTime_JHandler")]
		public unsafe virtual void SetSystemTime (long millis)
		{
			const string __id = "setSystemTime.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is passed as a 64-bit JNI long (J) with no unit conversion or range check
			// here.
			__args [0] = new JniArgumentValue (millis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setTimeZone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTimeZone_Ljava_lang_String_Handler ()
		{
			// Delegate cache for setTimeZone.
			if (cb_setTimeZone_Ljava_lang_String_ == null)
				cb_setTimeZone_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeZone_Ljava_lang_String_);
			return cb_setTimeZone_Ljava_lang_String_;
		}

		static void n_SetTimeZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timezone)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The zone text is copied without taking ownership of the Java reference.
			string? timezone = global::Android.Runtime.JNIEnv.GetString (native_timezone, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTimeZone (timezone);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setTimeZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTimeZone", "(Ljava/lang/String;)V", "GetSetTimeZone_Ljava_lang_String_Handler")]
		public unsafe virtual void SetTimeZone (string? timezone)
		{
			const string __id = "setTimeZone.(Ljava/lang/String;)V";
			// The zone string is passed as given. This wrapper does not check that it names a
			// known zone.
			IntPtr native_timezone = global::Android.Runtime.JNIEnv.NewString (timezone);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_timezone);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the zone string's local reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_timezone);
			}
		}

		static Delegate? cb_setTorchEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetTorchEnable_ZHandler ()
		{
			// Delegate cache for setTorchEnable, whose delegate type takes a boolean and returns
			// nothing.
			if (cb_setTorchEnable_Z == null)
				cb_setTorchEnable_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTorchEnable_Z);
			return cb_setTorchEnable_Z;
		}

		static void n_SetTorchEnable_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetTorchEnable (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='setTorchEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setTorchEnable", "(Z)V", "GetSetTorchEnable_ZHandler")]
		public unsafe virtual void SetTorchEnable (bool enable)
		{
			const string __id = "setTorchEnable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag becomes a JNI boolean. No reference is made, so no cleanup follows.
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_wipeData;
#pragma warning disable 0169
		static Delegate GetWipeDataHandler ()
		{
			// Delegate cache for wipeData.
			if (cb_wipeData == null)
				cb_wipeData = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WipeData);
			return cb_wipeData;
		}

		static void n_WipeData (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.WipeData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='wipeData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wipeData", "()V", "GetWipeDataHandler")]
		public unsafe virtual void WipeData ()
		{
			const string __id = "wipeData.()V";
			// Invokes the Java method with no arguments and no confirmation step. Whatever checks
			// guard this command would have to be made by the caller or on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_writeToPogo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteToPogo_Ljava_lang_String_Handler ()
		{
			// Delegate cache for writeToPogo, with string-in, boolean-out shape.
			if (cb_writeToPogo_Ljava_lang_String_ == null)
				cb_writeToPogo_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WriteToPogo_Ljava_lang_String_);
			return cb_writeToPogo_Ljava_lang_String_;
		}

		static bool n_WriteToPogo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.Pelrodex.Hdms.Device.DeviceControlManager __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Device.DeviceControlManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The message is copied without taking ownership, then passed to the override, whose
			// boolean result goes back to Java.
			string? msg = global::Android.Runtime.JNIEnv.GetString (native_msg, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.WriteToPogo (msg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.device']/class[@name='DeviceControlManager']/method[@name='writeToPogo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeToPogo", "(Ljava/lang/String;)Z", "GetWriteToPogo_Ljava_lang_String_Handler")]
		public unsafe virtual bool WriteToPogo (string? msg)
		{
			const string __id = "writeToPogo.(Ljava/lang/String;)Z";
			// The message becomes a local Java string, and null becomes a zero handle.
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				// Returns Java's boolean unchanged. Its meaning is defined by the Java method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Frees the message reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Shared by every instance and member of this class. It binds the JNI class name to this
		/// managed type and caches the class and method lookups keyed by the __id strings, so each
		/// Java method is resolved on its first call and reused afterwards. The class name must
		/// match a class loaded on the device, or the first lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelrodex/hdms/device/DeviceControlManager", typeof (DeviceControlManager));
	}
}
