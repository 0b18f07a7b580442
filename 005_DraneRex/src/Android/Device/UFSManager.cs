/*
 * Lets managed code call five int-returning methods on the Java class android/device/UFSManager,
 * and lets Java call back into managed overrides of them. On the outbound path, each public
 * virtual method turns its arguments into JNI values and calls
 * _members.InstanceMethods.InvokeVirtualInt32Method with a "name.signature" id. Strings and arrays
 * become JNI local references first and are freed in a finally block. On the inbound path, each
 * Register attribute names a Get...Handler that lazily wraps an n_ method in a delegate. That n_
 * method finds the managed instance for the Java handle, converts the arguments, and calls the
 * virtual method, so a subclass override runs. Every member resolves the Java class and its
 * methods through the single static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='UFSManager']"
	[global::Android.Runtime.Register ("android/device/UFSManager", DoNotGenerateAcw=true)]
	public class UFSManager : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name, so that string must match the Java class exactly; the
		/// class handle, constructor and every method lookup below go through this one shared
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/UFSManager", typeof (UFSManager));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the same shared table, so base-class calls
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the base class this class's Java handle and managed
		/// type as its reference point for dispatch.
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
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UFSManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='UFSManager']/constructor[@name='UFSManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UFSManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction has already attached a Java object, return so that a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(UFSManager) means a managed subclass
			// gets a Java object of its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The wrapper takes over the new local reference, so it is not freed here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor only after SetHandle, so the Java object is already
			// bound to this wrapper when the constructor runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setBootanimation callback; it is built on first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_setBootanimation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetBootanimation, so the runtime can ask for it when
		/// it binds the native method for a managed subclass.
		/// </summary>
		static Delegate GetSetBootanimation_Ljava_lang_String_Handler ()
		{
			if (cb_setBootanimation_Ljava_lang_String_ == null) {
				// The cast fixes the native shape: env pointer, this pointer and one reference
				// argument, returning int.
				cb_setBootanimation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetBootanimation_Ljava_lang_String_);
			}
			return cb_setBootanimation_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with its env, the object handle and a string reference; DoNotTransfer
		/// leaves those references owned by the Java caller.
		/// </summary>
		static int n_SetBootanimation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.UFSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? Path = JNIEnv.GetString (native_Path, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetBootanimation (Path);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setBootanimationstate_I;
#pragma warning disable 0169
		static Delegate GetSetBootanimationstate_IHandler ()
		{
			if (cb_setBootanimationstate_I == null) {
				cb_setBootanimationstate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetBootanimationstate_I);
			}
			return cb_setBootanimationstate_I;
		}

		/// <summary>
		/// The int arrives by value and is passed on unchanged, so no conversion or cleanup is
		/// needed.
		/// </summary>
		static int n_SetBootanimationstate_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.UFSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetBootanimationstate (state);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_ == null) {
				cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_);
			}
			return cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static int n_SetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dirPath, IntPtr native_fileName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.UFSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? dirPath = JNIEnv.GetString (native_dirPath, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed string array; a null Java array yields
			// null.
			string?[]? fileName = (string?[]?) JNIEnv.GetArray (native_fileName, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The ! only silences the nullable warning, so a null array still reaches
			// SetCustomizeApp.
			int __ret = __this.SetCustomizeApp (dirPath, fileName!);
			// Writes any element changes made by the managed method back into the caller's Java
			// array, so Java sees them; nothing is copied when the array was null.
			if (fileName != null)
				JNIEnv.CopyArray (fileName, native_fileName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy handler pattern as setBootanimation, for setSettingsXml with one string
		/// argument.
		/// </summary>
		static Delegate? cb_setSettingsXml_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSettingsXml_Ljava_lang_String_Handler ()
		{
			if (cb_setSettingsXml_Ljava_lang_String_ == null) {
				cb_setSettingsXml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSettingsXml_Ljava_lang_String_);
			}
			return cb_setSettingsXml_Ljava_lang_String_;
		}

		static int n_SetSettingsXml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.UFSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? Path = JNIEnv.GetString (native_Path, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetSettingsXml (Path);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy handler pattern, for setSplash with one string argument.
		/// </summary>
		static Delegate? cb_setSplash_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSplash_Ljava_lang_String_Handler ()
		{
			if (cb_setSplash_Ljava_lang_String_ == null) {
				cb_setSplash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSplash_Ljava_lang_String_);
			}
			return cb_setSplash_Ljava_lang_String_;
		}

		static int n_SetSplash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.UFSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? Path = JNIEnv.GetString (native_Path, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetSplash (Path);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='UFSManager']/method[@name='setBootanimation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setBootanimation", "(Ljava/lang/String;)I", "GetSetBootanimation_Ljava_lang_String_Handler")]
		public virtual unsafe int SetBootanimation (string? Path)
		{
			// The "name.signature" id lets _members find and cache the Java method ID; the
			// signature must match the Java method's signature, (String)int.
			const string __id = "setBootanimation.(Ljava/lang/String;)I";
			// Creates a JNI local reference that must be freed; the finally block frees it even
			// when the call throws.
			IntPtr native_Path = JNIEnv.NewString (Path);
			try {
				// One argument slot on the stack; it is valid only until this method returns,
				// which covers the synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_Path);
				// Returns the Java method's int as is; this wrapper gives it no meaning and does
				// not check it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_Path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='UFSManager']/method[@name='setBootanimationstate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBootanimationstate", "(I)I", "GetSetBootanimationstate_IHandler")]
		public virtual unsafe int SetBootanimationstate (int state)
		{
			// An int needs no JNI reference, so unlike the string overloads there is nothing to
			// free and no try/finally.
			const string __id = "setBootanimationstate.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='UFSManager']/method[@name='setCustomizeApp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setCustomizeApp", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetSetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int SetCustomizeApp (string? dirPath, string?[] fileName)
		{
			const string __id = "setCustomizeApp.(Ljava/lang/String;[Ljava/lang/String;)I";
			IntPtr native_dirPath = JNIEnv.NewString (dirPath);
			// Copies the managed strings into a new Java String[] through a local reference.
			IntPtr native_fileName = JNIEnv.NewArray (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_dirPath);
				__args [1] = new JniArgumentValue (native_fileName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_dirPath);
				if (fileName != null) {
					// After the Java call, any element changes are copied back into the managed
					// array, then the local reference is freed.
					JNIEnv.CopyArray (native_fileName, fileName);
					JNIEnv.DeleteLocalRef (native_fileName);
				}
				// Keeps fileName reachable until the copy-back above has finished.
				GC.KeepAlive (fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='UFSManager']/method[@name='setSettingsXml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSettingsXml", "(Ljava/lang/String;)I", "GetSetSettingsXml_Ljava_lang_String_Handler")]
		public virtual unsafe int SetSettingsXml (string? Path)
		{
			// Same pattern as SetBootanimation: one string becomes a local reference, the int
			// result is returned, and the reference is freed in finally.
			const string __id = "setSettingsXml.(Ljava/lang/String;)I";
			IntPtr native_Path = JNIEnv.NewString (Path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_Path);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_Path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='UFSManager']/method[@name='setSplash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSplash", "(Ljava/lang/String;)I", "GetSetSplash_Ljava_lang_String_Handler")]
		public virtual unsafe int SetSplash (string? Path)
		{
			// Same pattern again, for setSplash.
			const string __id = "setSplash.(Ljava/lang/String;)I";
			IntPtr native_Path = JNIEnv.NewString (Path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_Path);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_Path);
			}
		}

	}
}
