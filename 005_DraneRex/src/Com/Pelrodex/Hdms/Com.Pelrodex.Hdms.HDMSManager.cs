/*
 * Exposes a Java manager class to C# through JNI. A manager comes from the static Instance or the
 * constructor. GetModuleManager hands out a DeviceBaseManager for one module, and the Release
 * overloads free them. Modules are chosen through the nested MODULE_TYPE enum wrapper. Every call
 * looks up its Java method or field in the shared static _members cache by a "name.signature"
 * string, packs its arguments as JNI values and wraps returned local references as managed peers.
 * Each virtual method also has a static n_ callback and a lazily built delegate so that a Java
 * call can reach a C# override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Pelrodex.Hdms {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrodex.hdms']/class[@name='HDMSManager']"
	[Register ("com/pelrodex/hdms/HDMSManager", DoNotGenerateAcw=true)]
	public class HDMSManager : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by its JNI name once and caches method and field IDs keyed by
		/// the strings passed to InstanceMethods and StaticMethods below; the nested enum keeps its
		/// own cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/HDMSManager", typeof (HDMSManager));

		/// <summary>
		/// Raw JNI class handle borrowed from _members; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's _members instead of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the invoke helpers which class these bindings
		/// belong to. When the runtime type equals ThresholdType the call is dispatched virtually.
		/// For a managed subclass it is made non-virtually on this class, so a C# override that
		/// calls base does not loop back into itself.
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
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected HDMSManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HDMSManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java built
			// a subclass and the runtime is activating its managed peer, so a second Java object
			// must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java counterpart class
			// instead of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so any
			// callback that constructor makes into managed code finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once and cached; the handler name in the Register attribute below lets the runtime
		/// find the getter that builds it when a managed subclass overrides GetModuleManager.
		/// </summary>
		static Delegate? cb_getModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_;
#pragma warning disable 0169
		static Delegate GetGetModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_Handler ()
		{
			if (cb_getModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_ == null)
				cb_getModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_);
			return cb_getModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_;
		}

		/// <summary>
		/// Entry point when Java calls getModuleManager on an object with a C# override. The
		/// incoming references belong to the caller, hence DoNotTransfer, and the result goes back
		/// as a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_module)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var module = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (native_module, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetModuleManager (module));
		}
#pragma warning restore 0169

		[Register ("getModuleManager", "(Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;)Lcom/pelrodex/hdms/base/DeviceBaseManager;", "GetGetModuleManager_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_Handler")]
		public virtual unsafe global::Com.Pelrodex.Hdms.Base.DeviceBaseManager? GetModuleManager (global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE? module)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null module is sent as a Java null.
				__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				// The key is the method name plus its JNI signature, which must match the Java
				// method exactly for the lookup to succeed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModuleManager.(Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;)Lcom/pelrodex/hdms/base/DeviceBaseManager;", this, __args);
				// TransferLocalRef makes the wrapper own and free the returned local reference; a
				// Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.Base.DeviceBaseManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the module wrapper, and so its handle, alive until the Java call has
				// finished using it.
				global::System.GC.KeepAlive (module);
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as for getModuleManager, here for the release overload with
		/// no arguments.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// The method takes no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		static Delegate? cb_release_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_;
#pragma warning disable 0169
		static Delegate GetRelease_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_Handler ()
		{
			if (cb_release_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_ == null)
				cb_release_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_);
			return cb_release_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_;
		}

		/// <summary>
		/// Callback for release(MODULE_TYPE) on a C# override; a Java null module reaches the
		/// override as null even though its parameter is not nullable.
		/// </summary>
		static void n_Release_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_module)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var module = global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (native_module, JniHandleOwnership.DoNotTransfer)!;
			__this.Release (module);
		}
#pragma warning restore 0169

		[Register ("release", "(Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;)V", "GetRelease_Lcom_pelrodex_hdms_HDMSManager_MODULE_TYPE_Handler")]
		public virtual unsafe void Release (global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE module)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is still marshalled as a Java null, as in GetModuleManager.
				__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("release.(Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (module);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrodex.hdms']/class[@name='HDMSManager.MODULE_TYPE']"
		[global::Android.Runtime.Register ("com/pelrodex/hdms/HDMSManager$MODULE_TYPE", DoNotGenerateAcw=true)]
		public sealed class MODULE_TYPE : global::Java.Lang.Enum {

			/// <summary>
			/// Separate cache for the enum's Java class, so enum lookups never go through the outer
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrodex/hdms/HDMSManager$MODULE_TYPE", typeof (MODULE_TYPE));

			/// <summary>
			/// Each constant property reads the Java static field on every access and wraps the
			/// returned local reference; nothing is stored on the managed side.
			/// </summary>
			[Register ("APPLICATION")]
			public static global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE Application {
				get {
					var __v = _members.StaticFields.GetObjectValue ("APPLICATION.Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("COMMUNICATION")]
			public static global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE Communication {
				get {
					var __v = _members.StaticFields.GetObjectValue ("COMMUNICATION.Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("DEVICE_CONTROL")]
			public static global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE DeviceControl {
				get {
					var __v = _members.StaticFields.GetObjectValue ("DEVICE_CONTROL.Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("RESTRICTION")]
			public static global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE Restriction {
				get {
					var __v = _members.StaticFields.GetObjectValue ("RESTRICTION.Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("SCANNER")]
			public static global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE Scanner {
				get {
					var __v = _members.StaticFields.GetObjectValue ("SCANNER.Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Internal, so instances only come from the runtime wrapping Java enum objects, never
			/// from C# code directly.
			/// </summary>
			internal MODULE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;", "")]
			public static unsafe global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE ValueOf (string? name)
			{
				// Creates a Java string local reference, which the finally block deletes whether
				// or not valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java enum valueOf needs an exact constant name such as "SCANNER"; the Java
					// exception for an unknown name surfaces to the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;", "")]
			public static unsafe global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE[] Values ()
			{
				// Each call gets a fresh Java array; GetArray builds a new managed array of
				// wrappers from it and takes over the array's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pelrodex/hdms/HDMSManager$MODULE_TYPE;", null);
				return (global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE[]?)global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelrodex.Hdms.HDMSManager.MODULE_TYPE))!;
			}

		}


		/// <summary>
		/// Calls the static Java getInstance on every read rather than caching, so keep the result
		/// to avoid repeated JNI calls; a Java null comes back as null.
		/// </summary>
		public static unsafe global::Com.Pelrodex.Hdms.HDMSManager? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrodex.hdms']/class[@name='HDMSManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/pelrodex/hdms/HDMSManager;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelrodex.Hdms.HDMSManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/pelrodex/hdms/HDMSManager;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
