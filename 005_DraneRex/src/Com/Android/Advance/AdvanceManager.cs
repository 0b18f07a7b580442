/*
 * Exposes a Java class to .NET through JNI. Each managed member forwards to the Java method with
 * the same registered name and signature. Each member also has a static n_ entry point and a
 * lazily built delegate, so Java code can call back into a .NET subclass that overrides the
 * member. All calls share one static _members table, which resolves and caches the Java class and
 * method IDs from the signature string in each __id. Outgoing calls turn .NET strings into JNI
 * local references and delete them in finally blocks. Returned Java strings are copied back into
 * .NET strings, and the returned local reference is released.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Advance
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']"
	[global::Android.Runtime.Register ("com/android/advance/AdvanceManager", DoNotGenerateAcw=true)]
	public class AdvanceManager : global::Java.Lang.Object {

		/// <summary>
		/// Static handle of the Java class com/android/advance/AdvanceManager, taken from _members.
		/// Because it is static, it always names this class and never the Java class of a subclass
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members table, so the Java.Lang.Object base class resolves class and
		/// method IDs through the same cache as the members below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimarshalmethod-gen should ensure this codepath is not taken.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType both identify the bound class itself, one as a Java
		/// class handle and one as a managed Type. The base class uses them to tell the bound type
		/// apart from managed subclasses of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimarshalmethod-gen should ensure this codepath is not taken.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimarshalmethod-gen should ensure this codepath is not taken.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object instead of creating one. The
		/// transfer value says whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected AdvanceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, built when the type is initialized. Every member finds its Java
		/// method here by the "name.signature" key in its __id and reuses the resolved ID on later
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/advance/AdvanceManager", typeof (AdvanceManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/constructor[@name='AdvanceManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdvanceManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being made as the peer of a Java object
			// that already exists. Returning here keeps the constructor from creating a second
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing GetType() instead of typeof(AdvanceManager) lets a managed subclass get a
			// Java object of its own registered type rather than a plain AdvanceManager.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, so it is not deleted
			// here.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java ()V construction for this object. It must run after SetHandle so
			// the Java side can already find the managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET calls of getSystemIMEI. It stays null until the handler
		/// below is first asked for it; every later request returns the same delegate.
		/// </summary>
		static Delegate? cb_getSystemIMEI;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SystemIMEI names this method, so the runtime finds it by that
		/// name when binding the Java method to a managed override.
		/// </summary>
		static Delegate GetGetSystemIMEIHandler ()
		{
			// Built on the first request and reused afterwards.
			if (cb_getSystemIMEI == null)
				cb_getSystemIMEI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemIMEI);
			return cb_getSystemIMEI;
		}

		/// <summary>
		/// Entry point for Java calls of getSystemIMEI that reach .NET. native__this is turned back
		/// into the managed peer with DoNotTransfer, because that reference belongs to the JNI
		/// caller. The virtual property is then read, so a subclass override runs, and its result
		/// goes back as a new Java string reference.
		/// </summary>
		static IntPtr n_GetSystemIMEI (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SystemIMEI);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can replace it; Java callers reach such an override
		/// through GetGetSystemIMEIHandler and n_GetSystemIMEI.
		/// </summary>
		public virtual unsafe string SystemIMEI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemIMEI' and count(parameter)=0]"
			[Register ("getSystemIMEI", "()Ljava/lang/String;", "GetGetSystemIMEIHandler")]
			get {
				const string __id = "getSystemIMEI.()Ljava/lang/String;";
				// A null argument pointer fits a Java method with no parameters. For a managed
				// subclass, the Java implementation is called non-virtually, so an override that
				// calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text, so no reference is left behind per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// SystemModel repeats the SystemIMEI pattern: a cached delegate, its handler, a Java entry
		/// point and a virtual getter that calls getSystemModel.
		/// </summary>
		static Delegate? cb_getSystemModel;
#pragma warning disable 0169
		static Delegate GetGetSystemModelHandler ()
		{
			if (cb_getSystemModel == null)
				cb_getSystemModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemModel);
			return cb_getSystemModel;
		}

		static IntPtr n_GetSystemModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a fresh Java string reference that JNI returns to
			// the Java caller.
			return JNIEnv.NewString (__this.SystemModel);
		}
#pragma warning restore 0169

		public virtual unsafe string SystemModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemModel' and count(parameter)=0]"
			[Register ("getSystemModel", "()Ljava/lang/String;", "GetGetSystemModelHandler")]
			get {
				const string __id = "getSystemModel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java result and releases its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The same pattern again, for getSystemSerial.
		/// </summary>
		static Delegate? cb_getSystemSerial;
#pragma warning disable 0169
		static Delegate GetGetSystemSerialHandler ()
		{
			if (cb_getSystemSerial == null)
				cb_getSystemSerial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemSerial);
			return cb_getSystemSerial;
		}

		static IntPtr n_GetSystemSerial (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SystemSerial);
		}
#pragma warning restore 0169

		public virtual unsafe string SystemSerial {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemSerial' and count(parameter)=0]"
			[Register ("getSystemSerial", "()Ljava/lang/String;", "GetGetSystemSerialHandler")]
			get {
				const string __id = "getSystemSerial.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the int-returning addMeasureListener. The _JniMarshal_PPL_I shape is
		/// env, this, one object argument and an int result.
		/// </summary>
		static Delegate? cb_addMeasureListener_Lcom_android_advance_MeasureListener_;
#pragma warning disable 0169
		static Delegate GetAddMeasureListener_Lcom_android_advance_MeasureListener_Handler ()
		{
			if (cb_addMeasureListener_Lcom_android_advance_MeasureListener_ == null)
				cb_addMeasureListener_Lcom_android_advance_MeasureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddMeasureListener_Lcom_android_advance_MeasureListener_);
			return cb_addMeasureListener_Lcom_android_advance_MeasureListener_;
		}

		/// <summary>
		/// The Java listener reference is mapped to an IMeasureListener peer. A Java listener with
		/// no managed peer is wrapped in IMeasureListenerInvoker, the type named by the interface's
		/// Register connector, and a Java null becomes null.
		/// </summary>
		static int n_AddMeasureListener_Lcom_android_advance_MeasureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Android.Advance.IMeasureListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.IMeasureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.AddMeasureListener (p0);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='addMeasureListener' and count(parameter)=1 and parameter[1][@type='com.android.advance.MeasureListener']]"
		[Register ("addMeasureListener", "(Lcom/android/advance/MeasureListener;)I", "GetAddMeasureListener_Lcom_android_advance_MeasureListener_Handler")]
		public virtual unsafe int AddMeasureListener (global::Com.Android.Advance.IMeasureListener? p0)
		{
			const string __id = "addMeasureListener.(Lcom/android/advance/MeasureListener;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null. Any other implementation must derive
				// from Java.Lang.Object, because the cast throws InvalidCastException otherwise;
				// its Handle is what Java receives.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed listener reachable until the Java call has returned, so its
				// handle is not finalized and released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_clearAllListeners;
#pragma warning disable 0169
		static Delegate GetClearAllListenersHandler ()
		{
			if (cb_clearAllListeners == null)
				cb_clearAllListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAllListeners);
			return cb_clearAllListeners;
		}

		/// <summary>
		/// clearAllListeners takes and returns nothing, so neither direction passes any arguments.
		/// </summary>
		static void n_ClearAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearAllListeners ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='clearAllListeners' and count(parameter)=0]"
		[Register ("clearAllListeners", "()V", "GetClearAllListenersHandler")]
		public virtual unsafe void ClearAllListeners ()
		{
			const string __id = "clearAllListeners.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_disableStatusBar_I;
#pragma warning disable 0169
		static Delegate GetDisableStatusBar_IHandler ()
		{
			if (cb_disableStatusBar_I == null)
				cb_disableStatusBar_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DisableStatusBar_I);
			return cb_disableStatusBar_I;
		}

		/// <summary>
		/// The int crosses JNI unchanged in both directions.
		/// </summary>
		static void n_DisableStatusBar_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableStatusBar (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='disableStatusBar' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("disableStatusBar", "(I)V", "GetDisableStatusBar_IHandler")]
		public virtual unsafe void DisableStatusBar (int p0)
		{
			const string __id = "disableStatusBar.(I)V";
			// The argument lives in a stack buffer that is valid only for this call, so nothing is
			// allocated on the heap.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_getSystemPropertyBoolean_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetSystemPropertyBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_getSystemPropertyBoolean_Ljava_lang_String_Z == null)
				cb_getSystemPropertyBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_GetSystemPropertyBoolean_Ljava_lang_String_Z);
			return cb_getSystemPropertyBoolean_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java string argument is copied into a .NET string with DoNotTransfer, since the
		/// reference stays owned by the JNI caller; a Java null becomes null.
		/// </summary>
		static bool n_GetSystemPropertyBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __result = __this.GetSystemPropertyBoolean (p0, p1);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemPropertyBoolean' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("getSystemPropertyBoolean", "(Ljava/lang/String;Z)Z", "GetGetSystemPropertyBoolean_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool GetSystemPropertyBoolean (string? p0, bool p1)
		{
			const string __id = "getSystemPropertyBoolean.(Ljava/lang/String;Z)Z";
			// NewString creates a local reference that this method owns. A null p0 gives
			// IntPtr.Zero, which Java sees as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleted in finally so the local reference is released even if the Java call
				// throws. Without this, repeated calls could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSystemPropertyInt_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetSystemPropertyInt_Ljava_lang_String_IHandler ()
		{
			if (cb_getSystemPropertyInt_Ljava_lang_String_I == null)
				cb_getSystemPropertyInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetSystemPropertyInt_Ljava_lang_String_I);
			return cb_getSystemPropertyInt_Ljava_lang_String_I;
		}

		static int n_GetSystemPropertyInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.GetSystemPropertyInt (p0, p1);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemPropertyInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getSystemPropertyInt", "(Ljava/lang/String;I)I", "GetGetSystemPropertyInt_Ljava_lang_String_IHandler")]
		public virtual unsafe int GetSystemPropertyInt (string? p0, int p1)
		{
			const string __id = "getSystemPropertyInt.(Ljava/lang/String;I)I";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSystemPropertyLong_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetGetSystemPropertyLong_Ljava_lang_String_JHandler ()
		{
			if (cb_getSystemPropertyLong_Ljava_lang_String_J == null)
				cb_getSystemPropertyLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_J) n_GetSystemPropertyLong_Ljava_lang_String_J);
			return cb_getSystemPropertyLong_Ljava_lang_String_J;
		}

		static long n_GetSystemPropertyLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			long __result = __this.GetSystemPropertyLong (p0, p1);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemPropertyLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("getSystemPropertyLong", "(Ljava/lang/String;J)J", "GetGetSystemPropertyLong_Ljava_lang_String_JHandler")]
		public virtual unsafe long GetSystemPropertyLong (string? p0, long p1)
		{
			// Uses J and InvokeVirtualInt64Method, so p1 and the result keep the full 64-bit
			// range.
			const string __id = "getSystemPropertyLong.(Ljava/lang/String;J)J";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSystemPropertyString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSystemPropertyString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getSystemPropertyString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSystemPropertyString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetSystemPropertyString_Ljava_lang_String_Ljava_lang_String_);
			return cb_getSystemPropertyString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied in with DoNotTransfer. The override's result goes back as a new
		/// Java string, and a null result becomes a Java null.
		/// </summary>
		static IntPtr n_GetSystemPropertyString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.GetSystemPropertyString (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='getSystemPropertyString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSystemPropertyString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetSystemPropertyString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetSystemPropertyString (string? p0, string? p1)
		{
			const string __id = "getSystemPropertyString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Each argument gets its own local reference, and both are deleted in the finally
			// block even if the call fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Unlike the property getters, this result is nullable: a Java null return comes
				// back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_hideSoftInputFromWindow_I;
#pragma warning disable 0169
		static Delegate GetHideSoftInputFromWindow_IHandler ()
		{
			if (cb_hideSoftInputFromWindow_I == null)
				cb_hideSoftInputFromWindow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_HideSoftInputFromWindow_I);
			return cb_hideSoftInputFromWindow_I;
		}

		/// <summary>
		/// Same int-in, nothing-out shape as disableStatusBar.
		/// </summary>
		static void n_HideSoftInputFromWindow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideSoftInputFromWindow (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='hideSoftInputFromWindow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hideSoftInputFromWindow", "(I)V", "GetHideSoftInputFromWindow_IHandler")]
		public virtual unsafe void HideSoftInputFromWindow (int p0)
		{
			const string __id = "hideSoftInputFromWindow.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_measure;
#pragma warning disable 0169
		static Delegate GetMeasureHandler ()
		{
			if (cb_measure == null)
				cb_measure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Measure);
			return cb_measure;
		}

		static void n_Measure (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Measure ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='measure' and count(parameter)=0]"
		[Register ("measure", "()V", "GetMeasureHandler")]
		public virtual unsafe void Measure ()
		{
			// Dispatched like ClearAllListeners, with no arguments and no result.
			const string __id = "measure.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_removeMeasureListener_Lcom_android_advance_MeasureListener_;
#pragma warning disable 0169
		static Delegate GetRemoveMeasureListener_Lcom_android_advance_MeasureListener_Handler ()
		{
			if (cb_removeMeasureListener_Lcom_android_advance_MeasureListener_ == null)
				cb_removeMeasureListener_Lcom_android_advance_MeasureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveMeasureListener_Lcom_android_advance_MeasureListener_);
			return cb_removeMeasureListener_Lcom_android_advance_MeasureListener_;
		}

		/// <summary>
		/// Mirrors the add entry point: the Java listener is mapped to its managed peer or to an
		/// IMeasureListenerInvoker before the override runs.
		/// </summary>
		static int n_RemoveMeasureListener_Lcom_android_advance_MeasureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Android.Advance.IMeasureListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.IMeasureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.RemoveMeasureListener (p0);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='removeMeasureListener' and count(parameter)=1 and parameter[1][@type='com.android.advance.MeasureListener']]"
		[Register ("removeMeasureListener", "(Lcom/android/advance/MeasureListener;)I", "GetRemoveMeasureListener_Lcom_android_advance_MeasureListener_Handler")]
		public virtual unsafe int RemoveMeasureListener (global::Com.Android.Advance.IMeasureListener? p0)
		{
			const string __id = "removeMeasureListener.(Lcom/android/advance/MeasureListener;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Java receives the Java object behind Handle. Passing the same managed instance
				// that was given to AddMeasureListener therefore passes the same Java object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// As in AddMeasureListener, keeps the listener alive until the call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setSystemProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSystemProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSystemProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSystemProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSystemProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSystemProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied in with DoNotTransfer before the managed override runs; nothing
		/// is returned.
		/// </summary>
		static void n_SetSystemProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSystemProperty (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='setSystemProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSystemProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSystemProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSystemProperty (string? p0, string? p1)
		{
			const string __id = "setSystemProperty.(Ljava/lang/String;Ljava/lang/String;)V";
			// p0 and p1 each become a local reference, and a null argument reaches Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are released whatever the outcome of the Java call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_startSensor;
#pragma warning disable 0169
		static Delegate GetStartSensorHandler ()
		{
			if (cb_startSensor == null)
				cb_startSensor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartSensor);
			return cb_startSensor;
		}

		/// <summary>
		/// startSensor and stopSensor share the same no-argument, int-result shape, and the int is
		/// passed back to Java unchanged.
		/// </summary>
		static int n_StartSensor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.StartSensor ();
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='startSensor' and count(parameter)=0]"
		[Register ("startSensor", "()I", "GetStartSensorHandler")]
		public virtual unsafe int StartSensor ()
		{
			const string __id = "startSensor.()I";
			// The int result is whatever the Java method returns; this wrapper does not interpret
			// it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_stopSensor;
#pragma warning disable 0169
		static Delegate GetStopSensorHandler ()
		{
			if (cb_stopSensor == null)
				cb_stopSensor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopSensor);
			return cb_stopSensor;
		}

		static int n_StopSensor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.AdvanceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.StopSensor ();
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.advance']/class[@name='AdvanceManager']/method[@name='stopSensor' and count(parameter)=0]"
		[Register ("stopSensor", "()I", "GetStopSensorHandler")]
		public virtual unsafe int StopSensor ()
		{
			const string __id = "stopSensor.()I";
			// Same dispatch as StartSensor, for stopSensor.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

	}
}
