/*
 * Wraps a Java object of class com/pelrodex/hdms/scanner/ScanManager so managed code can call its
 * Java methods through JNI, and so Java can call back into managed overrides. Each public member
 * takes the same path: it builds a key from the Java method name and its JNI signature, packs the
 * arguments into a stack array, and invokes the Java method through the shared _members table. Any
 * Java string references it created are then released in a finally block. Each Java method also
 * has a static delegate cache, a handler getter and an n_ entry point, which together route Java
 * calls to the managed virtual member. Use the public constructor to create a new Java object, or
 * the protected one to wrap an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrodex.Hdms.Scanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']"
	[global::Android.Runtime.Register ("com/pelrodex/hdms/scanner/ScanManager", DoNotGenerateAcw=true)]
	public class ScanManager : global::Com.Pelrodex.Hdms.Base.DeviceBaseManager {
		/// <summary>
		/// Each constant's Register attribute gives the name of the Java static field it mirrors.
		/// Because these are C# consts, their values are copied into callers at compile time, so a
		/// change here reaches only code that is recompiled.
		/// </summary>
		[Register ("BROADCAST_BARCODE_ACTION")]
		public const string BroadcastBarcodeAction = "com.android.scanner.broadcast";

		[Register ("BROADCAST_BARCODE_EXTRA_DATA")]
		public const string BroadcastBarcodeExtraData = "scandata";

		[Register ("BROADCAST_BARCODE_EXTRA_LENGTH")]
		public const string BroadcastBarcodeExtraLength = "length";

		[Register ("BROADCAST_BARCODE_EXTRA_TYPE")]
		public const string BroadcastBarcodeExtraType = "barcode_type";

		/// <summary>
		/// Shared lookup table for this Java class, keyed by the JNI class path and the managed
		/// type. Every invocation below resolves its Java method through this table by the
		/// name-and-signature key, so the path must match the Java class exactly or the class
		/// cannot be found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/scanner/ScanManager", typeof (ScanManager));

		/// <summary>
		/// Returns the raw handle of the Java class reference held by _members. The new modifier
		/// hides the base class's member of the same name, so code that sees the type as
		/// ScanManager gets this class and not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the same _members table to the base machinery, which ties this wrapper's instance
		/// operations to this Java class rather than to the base's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class handle and the
		/// managed type that this wrapper declares, both read from _members so they always agree
		/// with it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base whether to
		/// take over the given reference or leave it with the caller, so it must match where the
		/// handle came from.
		/// </summary>
		protected ScanManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/constructor[@name='ScanManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object already has a Java handle, as when it is being activated for a Java
			// object that already exists, a second Java object must not be created, so the
			// constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object with the no-argument signature ()V. Passing
				// this.GetType() lets a managed subclass be created as its own Java class rather
				// than as a plain ScanManager.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new Java object to this wrapper before the Java constructor runs.
				// TransferLocalRef hands the local reference over to the wrapper, which keeps its
				// own lasting reference, so the local one is not left open.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is already bound. The handle is set
				// first so that any call back into managed code during the Java constructor finds
				// this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to reach n_GetDecodeMode. It stays null until the handler
		/// getter first runs and is reused after that.
		/// </summary>
		static Delegate? cb_getDecodeMode;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the DecodeMode getter. The
		/// runtime calls it when registering a managed subclass that overrides the member. It wraps
		/// n_GetDecodeMode once, and the delegate type (env, this, returning int) must match the
		/// Java signature ()I.
		/// </summary>
		static Delegate GetGetDecodeModeHandler ()
		{
			if (cb_getDecodeMode == null)
				cb_getDecodeMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDecodeMode);
			return cb_getDecodeMode;
		}

		/// <summary>
		/// Entry point Java calls for getDecodeMode. It finds the managed object for native__this
		/// without taking over its reference (DoNotTransfer) and reads the virtual property, so a
		/// subclass override supplies the answer.
		/// </summary>
		static int n_GetDecodeMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getDecodeMode in Java and nothing is cached here, so two reads can
		/// differ if the Java object changes in between.
		/// </summary>
		public virtual unsafe int DecodeMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='getDecodeMode' and count(parameter)=0]"
			[Register ("getDecodeMode", "()I", "GetGetDecodeModeHandler")]
			get {
				const string __id = "getDecodeMode.()I";
				
				try {
					// Passes null for the arguments because the method takes none. The invoker
					// picks virtual or nonvirtual Java dispatch from this instance's type, so a
					// managed override that calls the base member reaches the Java implementation
					// instead of looping back through n_GetDecodeMode.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getScanKeyStatus;
#pragma warning disable 0169
		static Delegate GetGetScanKeyStatusHandler ()
		{
			if (cb_getScanKeyStatus == null)
				cb_getScanKeyStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetScanKeyStatus);
			return cb_getScanKeyStatus;
		}

		/// <summary>
		/// Follows the same route as n_GetDecodeMode, but returns the boolean property to Java.
		/// </summary>
		static bool n_GetScanKeyStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanKeyStatus;
		}
#pragma warning restore 0169

		public virtual unsafe bool ScanKeyStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='getScanKeyStatus' and count(parameter)=0]"
			[Register ("getScanKeyStatus", "()Z", "GetGetScanKeyStatusHandler")]
			get {
				// ()Z means no arguments and a boolean result, which is why the Boolean invoker is
				// used on the next lines; a mismatched invoker would read the wrong result type.
				const string __id = "getScanKeyStatus.()Z";
				
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getScanMode;
#pragma warning disable 0169
		static Delegate GetGetScanModeHandler ()
		{
			if (cb_getScanMode == null)
				cb_getScanMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScanMode);
			return cb_getScanMode;
		}

		static int n_GetScanMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanMode;
		}
#pragma warning restore 0169

		public virtual unsafe int ScanMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='getScanMode' and count(parameter)=0]"
			[Register ("getScanMode", "()I", "GetGetScanModeHandler")]
			get {
				const string __id = "getScanMode.()I";
				
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for addDecodeCallback. The field name includes the Java parameter
		/// type, so an overload with another parameter would get a separate field.
		/// </summary>
		static Delegate? cb_addDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_;
#pragma warning disable 0169
		static Delegate GetAddDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_Handler ()
		{
			if (cb_addDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_ == null)
				cb_addDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_);
			return cb_addDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_;
		}

		static void n_AddDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java callback reference into its managed interface wrapper. Java only
			// lends this reference for the duration of the call, so DoNotTransfer leaves its
			// release to the JNI call frame.
			global::Com.Pelrodex.Scanner.IDecodeCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Scanner.IDecodeCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.AddDecodeCallback (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='addDecodeCallback' and count(parameter)=1 and parameter[1][@type='com.pelrodex.scanner.IDecodeCallback']]"
		[Register ("addDecodeCallback", "(Lcom/pelrodex/scanner/IDecodeCallback;)V", "GetAddDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_Handler")]
		public virtual unsafe void AddDecodeCallback (global::Com.Pelrodex.Scanner.IDecodeCallback? callback)
		{
			const string __id = "addDecodeCallback.(Lcom/pelrodex/scanner/IDecodeCallback;)V";
			try {
				// Holds the argument slots on the stack, one per Java parameter. They are valid
				// only until this method returns, which is long enough for the synchronous Java
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a zero handle, which JNI reads as Java null. A
				// non-null callback must also be a Java.Lang.Object, or the cast throws
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps callback reachable until the Java call has returned, so its wrapper cannot
				// be collected while Java is still using the handle taken from it.
				GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_barcodePrefix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBarcodePrefix_Ljava_lang_String_Handler ()
		{
			if (cb_barcodePrefix_Ljava_lang_String_ == null)
				cb_barcodePrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_BarcodePrefix_Ljava_lang_String_);
			return cb_barcodePrefix_Ljava_lang_String_;
		}

		static bool n_BarcodePrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without releasing Java's reference,
			// which belongs to the calling frame.
			var prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BarcodePrefix (prefix);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='barcodePrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("barcodePrefix", "(Ljava/lang/String;)Z", "GetBarcodePrefix_Ljava_lang_String_Handler")]
		public virtual unsafe bool BarcodePrefix (string? prefix)
		{
			// Creates a Java string holding prefix as a local reference. It is created before the
			// try, so the finally only ever deletes a reference that exists. Local references per
			// native frame are limited, so each one is deleted rather than left to build up when
			// this method is called in a loop.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			const string __id = "barcodePrefix.(Ljava/lang/String;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				// Returns the boolean unchanged; its meaning is defined on the Java side.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
				// Deletes the local reference even when the Java call throws. A Java exception
				// reaches the caller as a managed exception only after this cleanup has run.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		static Delegate? cb_barcodeSuffix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBarcodeSuffix_Ljava_lang_String_Handler ()
		{
			if (cb_barcodeSuffix_Ljava_lang_String_ == null)
				cb_barcodeSuffix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_BarcodeSuffix_Ljava_lang_String_);
			return cb_barcodeSuffix_Ljava_lang_String_;
		}

		static bool n_BarcodeSuffix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_suffix)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var suffix = JNIEnv.GetString (native_suffix, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BarcodeSuffix (suffix);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='barcodeSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("barcodeSuffix", "(Ljava/lang/String;)Z", "GetBarcodeSuffix_Ljava_lang_String_Handler")]
		public virtual unsafe bool BarcodeSuffix (string? suffix)
		{
			// Uses the same conversion and cleanup as BarcodePrefix; only the Java method key is
			// different.
			IntPtr native_suffix = JNIEnv.NewString (suffix);
			const string __id = "barcodeSuffix.(Ljava/lang/String;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_suffix);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_suffix);
			}
		}

		static Delegate? cb_broadcastSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBroadcastSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_broadcastSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_broadcastSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_BroadcastSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_broadcastSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_BroadcastSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_extra)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			// Both strings are read from references that Java still owns. The order, action then
			// extra, follows the Java parameter order.
			var extra = JNIEnv.GetString (native_extra, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BroadcastSetting (action, extra);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='broadcastSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("broadcastSetting", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetBroadcastSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool BroadcastSetting (string? action, string? extra)
		{
			IntPtr native_action = JNIEnv.NewString (action);
			IntPtr native_extra = JNIEnv.NewString (extra);
			const string __id = "broadcastSetting.(Ljava/lang/String;Ljava/lang/String;)Z";
			try {
				// Two slots, filled in signature order: for
				// (Ljava/lang/String;Ljava/lang/String;)Z, slot 0 holds action and slot 1 holds
				// extra. Swapping them would send each value to the other Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_extra);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
				// Each of the two created strings has its own local reference, so both must be
				// deleted here.
				JNIEnv.DeleteLocalRef (native_action);
				JNIEnv.DeleteLocalRef (native_extra);
			}
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Close);
			return cb_close;
		}

		static bool n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()Z", "GetCloseHandler")]
		public virtual unsafe bool Close ()
		{
			// close takes no arguments and returns a boolean. No local references are created, so
			// the finally has nothing to release.
			const string __id = "close.()Z";
			try {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_decodeSound_I;
#pragma warning disable 0169
		static Delegate GetDecodeSound_IHandler ()
		{
			if (cb_decodeSound_I == null)
				cb_decodeSound_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_DecodeSound_I);
			return cb_decodeSound_I;
		}

		static bool n_DecodeSound_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive int needs no conversion, so status is passed to the managed override
			// exactly as Java sent it.
			bool __ret = __this.DecodeSound (status);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='decodeSound' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("decodeSound", "(I)Z", "GetDecodeSound_IHandler")]
		public virtual unsafe bool DecodeSound (int status)
		{
			// (I)Z means one int in and a boolean out.
			const string __id = "decodeSound.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is stored by value in the slot, so unlike in the string methods nothing
				// needs deleting afterwards.
				__args [0] = new JniArgumentValue (status);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_decodeVibration_Z;
#pragma warning disable 0169
		static Delegate GetDecodeVibration_ZHandler ()
		{
			if (cb_decodeVibration_Z == null)
				cb_decodeVibration_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_DecodeVibration_Z);
			return cb_decodeVibration_Z;
		}

		static bool n_DecodeVibration_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DecodeVibration (status);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='decodeVibration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("decodeVibration", "(Z)Z", "GetDecodeVibration_ZHandler")]
		public virtual unsafe bool DecodeVibration (bool status)
		{
			// (Z)Z means one boolean in and a boolean out.
			const string __id = "decodeVibration.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_disableScanKey_Z;
#pragma warning disable 0169
		static Delegate GetDisableScanKey_ZHandler ()
		{
			if (cb_disableScanKey_Z == null)
				cb_disableScanKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_DisableScanKey_Z);
			return cb_disableScanKey_Z;
		}

		static bool n_DisableScanKey_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DisableScanKey (enable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='disableScanKey' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("disableScanKey", "(Z)Z", "GetDisableScanKey_ZHandler")]
		public virtual unsafe bool DisableScanKey (bool enable)
		{
			// Has the same (Z)Z shape as decodeVibration. The flag reaches Java unchanged, so its
			// meaning is defined entirely by the Java method.
			const string __id = "disableScanKey.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_getParameterInt_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetParameterInt_Ljava_lang_String_IHandler ()
		{
			if (cb_getParameterInt_Ljava_lang_String_I == null)
				cb_getParameterInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetParameterInt_Ljava_lang_String_I);
			return cb_getParameterInt_Ljava_lang_String_I;
		}

		static int n_GetParameterInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int defvalue)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// defvalue arrives from Java as a plain int and is passed straight to the managed
			// override together with the converted key.
			int __ret = __this.GetParameterInt (key, defvalue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='getParameterInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getParameterInt", "(Ljava/lang/String;I)I", "GetGetParameterInt_Ljava_lang_String_IHandler")]
		public virtual unsafe int GetParameterInt (string? key, int defvalue)
		{
			// Only the key needs a Java string; defvalue is a primitive and goes into its slot by
			// value.
			IntPtr native_key = JNIEnv.NewString (key);
			const string __id = "getParameterInt.(Ljava/lang/String;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows (Ljava/lang/String;I)I: key first, then defvalue. For
				// example, with key "x" and defvalue 5, slot 0 holds the Java string handle for
				// "x" and slot 1 holds 5.
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (defvalue);
				// Returns whatever int Java returns. This wrapper never substitutes defvalue
				// itself.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate? cb_getParameterString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetParameterString_Ljava_lang_String_Handler ()
		{
			if (cb_getParameterString_Ljava_lang_String_ == null)
				cb_getParameterString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetParameterString_Ljava_lang_String_);
			return cb_getParameterString_Ljava_lang_String_;
		}

		static IntPtr n_GetParameterString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetParameterString (key);
			// Turns the managed result into a new Java string and returns it to Java as a local
			// reference. It is not deleted here because Java takes it as the method's result.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='getParameterString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getParameterString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParameterString_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetParameterString (string? key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			const string __id = "getParameterString.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// The Java result comes back as a local object reference held in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// With TransferLocalRef, GetString takes that reference and releases it after
				// copying, so the managed string returned needs no further cleanup. The key's
				// reference is still released in the finally.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Open);
			return cb_open;
		}

		static bool n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Z", "GetOpenHandler")]
		public virtual unsafe bool Open ()
		{
			// No member of this class checks that Open was called first; every member invokes Java
			// directly, whatever state the Java object is in.
			const string __id = "open.()Z";
			try {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// ()V means no arguments and no result, so the void invoker is used and no return
			// value is read.
			const string __id = "release.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_removeDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_;
#pragma warning disable 0169
		static Delegate GetRemoveDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_Handler ()
		{
			if (cb_removeDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_ == null)
				cb_removeDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_);
			return cb_removeDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_;
		}

		static void n_RemoveDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrodex.Scanner.IDecodeCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Scanner.IDecodeCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDecodeCallback (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='removeDecodeCallback' and count(parameter)=1 and parameter[1][@type='com.pelrodex.scanner.IDecodeCallback']]"
		[Register ("removeDecodeCallback", "(Lcom/pelrodex/scanner/IDecodeCallback;)V", "GetRemoveDecodeCallback_Lcom_pelrodex_scanner_IDecodeCallback_Handler")]
		public virtual unsafe void RemoveDecodeCallback (global::Com.Pelrodex.Scanner.IDecodeCallback? callback)
		{
			const string __id = "removeDecodeCallback.(Lcom/pelrodex/scanner/IDecodeCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Follows the same rule as AddDecodeCallback: null becomes a zero handle, and any
				// other callback must cast to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in AddDecodeCallback, keeps the callback's wrapper alive until the Java call
				// has finished.
				GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Reset);
			return cb_reset;
		}

		static bool n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()Z", "GetResetHandler")]
		public virtual unsafe bool Reset ()
		{
			// ()Z means no arguments and a boolean result.
			const string __id = "reset.()Z";
			try {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_setDecodeMode_I;
#pragma warning disable 0169
		static Delegate GetSetDecodeMode_IHandler ()
		{
			if (cb_setDecodeMode_I == null)
				cb_setDecodeMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetDecodeMode_I);
			return cb_setDecodeMode_I;
		}

		static int n_SetDecodeMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int to Java unchanged.
			int __ret = __this.SetDecodeMode (mode);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='setDecodeMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDecodeMode", "(I)I", "GetSetDecodeMode_IHandler")]
		public virtual unsafe int SetDecodeMode (int mode)
		{
			const string __id = "setDecodeMode.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mode);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_setParameterInt_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetParameterInt_Ljava_lang_String_IHandler ()
		{
			if (cb_setParameterInt_Ljava_lang_String_I == null)
				cb_setParameterInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetParameterInt_Ljava_lang_String_I);
			return cb_setParameterInt_Ljava_lang_String_I;
		}

		static int n_SetParameterInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetParameterInt (key, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='setParameterInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setParameterInt", "(Ljava/lang/String;I)I", "GetSetParameterInt_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetParameterInt (string? key, int value)
		{
			// Handles the key as GetParameterInt does: one Java string for the key, the int value
			// passed by value, and the key's reference deleted in the finally.
			IntPtr native_key = JNIEnv.NewString (key);
			const string __id = "setParameterInt.(Ljava/lang/String;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate? cb_setParameterString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetParameterString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setParameterString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setParameterString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetParameterString_Ljava_lang_String_Ljava_lang_String_);
			return cb_setParameterString_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_SetParameterString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetParameterString (key, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='setParameterString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setParameterString", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSetParameterString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int SetParameterString (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			// Two local references, one for key and one for value, are created before the try, and
			// the finally deletes both.
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "setParameterString.(Ljava/lang/String;Ljava/lang/String;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_setScanMode_I;
#pragma warning disable 0169
		static Delegate GetSetScanMode_IHandler ()
		{
			if (cb_setScanMode_I == null)
				cb_setScanMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetScanMode_I);
			return cb_setScanMode_I;
		}

		static int n_SetScanMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetScanMode (mode);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='setScanMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScanMode", "(I)I", "GetSetScanMode_IHandler")]
		public virtual unsafe int SetScanMode (int mode)
		{
			const string __id = "setScanMode.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mode);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartDecode);
			return cb_startDecode;
		}

		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		public virtual unsafe bool StartDecode ()
		{
			// Only forwards the call to startDecode and returns Java's boolean result; no state is
			// kept here.
			const string __id = "startDecode.()Z";
			try {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate? cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StopDecode);
			return cb_stopDecode;
		}

		static bool n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrodex.Hdms.Scanner.ScanManager? __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Scanner.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms.scanner']/class[@name='ScanManager']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()Z", "GetStopDecodeHandler")]
		public virtual unsafe bool StopDecode ()
		{
			// StopDecode shares no state with StartDecode in this class; each is a separate Java
			// call.
			const string __id = "stopDecode.()Z";
			try {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			} finally {
			}
		}
	}
}
