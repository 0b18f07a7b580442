/*
 * Wraps the Java class com/galvorio/torrelio/network/NetworkKit and its nested Callback class so
 * that .NET code can use them and .NET subclasses can implement them. Two directions meet here.
 * Java calls into managed overrides through static n_* handlers, which unwrap JNI handles and
 * convert arguments first. Managed calls into Java go through the Invoker classes and the static
 * Init overloads, which pack arguments into JniArgumentValue blocks and release the local
 * references they create. Each type keeps its own static JniPeerMembers, bound to the Java class
 * name, and every call is resolved by its JNI name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/NetworkKit", DoNotGenerateAcw=true)]
	public abstract class NetworkKit : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class name to this managed type; every static call, constructor call and
		/// the class_ref and Threshold properties below resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/NetworkKit", typeof (NetworkKit));

		/// <summary>
		/// Raw JNI class handle, taken from the peer type kept by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides report this level's members, Java class and managed type to the
		/// Java.Lang.Object base, so lookups use NetworkKit instead of a subclass or invoker.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides whether the new wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected NetworkKit (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshalling delegate once it has been built, so each later request for the
		/// handler reuses it instead of wrapping the method again.
		/// </summary>
		static Delegate? cb_addQuicHint_ZarrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AddQuicHint, which is how the
		/// runtime finds the handler when it connects Java's addQuicHint to managed overrides.
		/// </summary>
		static Delegate GetAddQuicHint_ZarrayLjava_lang_String_Handler ()
		{
			if (cb_addQuicHint_ZarrayLjava_lang_String_ == null)
				cb_addQuicHint_ZarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_AddQuicHint_ZarrayLjava_lang_String_);
			return cb_addQuicHint_ZarrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling addQuicHint on an object whose managed peer overrides
		/// AddQuicHint: it finds that peer from native__this and forwards the converted arguments.
		/// </summary>
		static void n_AddQuicHint_ZarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.NetworkKit __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String[] into a new managed array; DoNotTransfer leaves ownership of
			// the incoming reference with the JVM call frame.
			string[]? p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.AddQuicHint (p0, p1!);
			// Writes the managed array back into the Java array, so element changes made by the
			// override are seen by the Java caller; with a null array there is nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Z[Ljava/lang/String;)V is a boolean and a String array returning void; it
		/// has to match the Java method exactly or the binding is not found.
		/// </summary>
		[Register ("addQuicHint", "(Z[Ljava/lang/String;)V", "GetAddQuicHint_ZarrayLjava_lang_String_Handler")]
		public abstract void AddQuicHint (bool p0, params string[]? p1);

		static Delegate? cb_evictAllConnections;
#pragma warning disable 0169
		static Delegate GetEvictAllConnectionsHandler ()
		{
			if (cb_evictAllConnections == null)
				cb_evictAllConnections = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EvictAllConnections);
			return cb_evictAllConnections;
		}

		/// <summary>
		/// Same pattern without arguments: resolve the managed peer, then call its override.
		/// </summary>
		static void n_EvictAllConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.NetworkKit __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EvictAllConnections ();
		}
#pragma warning restore 0169

		[Register ("evictAllConnections", "()V", "GetEvictAllConnectionsHandler")]
		public abstract void EvictAllConnections ();

		static Delegate? cb_getOption_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOption_Ljava_lang_String_Handler ()
		{
			if (cb_getOption_Ljava_lang_String_ == null)
				cb_getOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOption_Ljava_lang_String_);
			return cb_getOption_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a new Java string built from the override's result; p0 is converted from the
		/// incoming Java string first.
		/// </summary>
		static IntPtr n_GetOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Network.NetworkKit __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetOption (p0!));
		}
#pragma warning restore 0169

		[Register ("getOption", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOption_Ljava_lang_String_Handler")]
		public abstract string? GetOption (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.network.NetworkKit.Callback']]"
		[Register ("init", "(Landroid/content/Context;Lcom/galvorio/torrelio/network/NetworkKit$Callback;)Ljava/util/concurrent/Future;", "")]
		public static unsafe global::Java.Util.Concurrent.IFuture? Init (global::Android.Content.Context? p0, global::Galvorio.Torrelio.Network.NetworkKit.Callback? p1)
		{
			// Calls the static Java init(Context, Callback) and wraps the returned Future; either
			// argument may be null and is passed as a null Java reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Only the Java handle is passed, so the managed wrapper must stay reachable until
				// the call ends, which the finally block ensures.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The method key is the Java name, a dot, then the JNI signature; a mismatch with
				// the Java class fails the lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("init.(Landroid/content/Context;Lcom/galvorio/torrelio/network/NetworkKit$Callback;)Ljava/util/concurrent/Future;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps both wrappers, and so their handles, alive until the Java call
				// has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.network.NetworkKit.Callback'] and parameter[3][@type='java.lang.String']]"
		[Register ("init", "(Landroid/content/Context;Lcom/galvorio/torrelio/network/NetworkKit$Callback;Ljava/lang/String;)Ljava/util/concurrent/Future;", "")]
		public static unsafe global::Java.Util.Concurrent.IFuture? Init (global::Android.Content.Context? p0, global::Galvorio.Torrelio.Network.NetworkKit.Callback? p1, string? p2)
		{
			// The managed string becomes a new Java local reference, which this method owns and
			// deletes in the finally block even if the call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("init.(Landroid/content/Context;Lcom/galvorio/torrelio/network/NetworkKit$Callback;Ljava/lang/String;)Ljava/util/concurrent/Future;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_initConnectionPool_IJLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetInitConnectionPool_IJLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_initConnectionPool_IJLjava_util_concurrent_TimeUnit_ == null)
				cb_initConnectionPool_IJLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJL_V) n_InitConnectionPool_IJLjava_util_concurrent_TimeUnit_);
			return cb_initConnectionPool_IJLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// Java's initConnectionPool arrives as int, long and a TimeUnit handle; only the TimeUnit
		/// needs unwrapping before the override runs.
		/// </summary>
		static void n_InitConnectionPool_IJLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, long p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Network.NetworkKit __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.TimeUnit? p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.InitConnectionPool (p0, p1, p2!);
		}
#pragma warning restore 0169

		[Register ("initConnectionPool", "(IJLjava/util/concurrent/TimeUnit;)V", "GetInitConnectionPool_IJLjava_util_concurrent_TimeUnit_Handler")]
		public abstract void InitConnectionPool (int p0, long p1, global::Java.Util.Concurrent.TimeUnit? p2);

		static Delegate? cb_initKit_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitKit_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_initKit_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initKit_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitKit_Landroid_content_Context_Ljava_lang_String_);
			return cb_initKit_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the Context and the string are converted from Java handles without taking ownership
		/// before the protected override InitKit is called.
		/// </summary>
		static void n_InitKit_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.NetworkKit __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InitKit (p0!, p1!);
		}
#pragma warning restore 0169

		[Register ("initKit", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInitKit_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected abstract void InitKit (global::Android.Content.Context? p0, string? p1);

		static Delegate? cb_setOptions_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOptions_Ljava_lang_String_Handler ()
		{
			if (cb_setOptions_Ljava_lang_String_ == null)
				cb_setOptions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOptions_Ljava_lang_String_);
			return cb_setOptions_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and passes it to the managed SetOptions override.
		/// </summary>
		static void n_SetOptions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Network.NetworkKit __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOptions (p0!);
		}
#pragma warning restore 0169

		[Register ("setOptions", "(Ljava/lang/String;)V", "GetSetOptions_Ljava_lang_String_Handler")]
		public abstract void SetOptions (string? p0);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/constructor[@name='NetworkKit' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkKit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, for example because Java created this
			// instance, the method returns early so that no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is done in two steps. StartCreateInstance makes the Java object using
				// the runtime type, so subclasses are created with their own Java class. SetHandle
				// then takes ownership of the reference. FinishCreateInstance runs the Java
				// constructor with this wrapper already attached.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Galvorio.Torrelio.Network.NetworkKit? Instance {
			// Every read calls Java's static getInstance again and wraps whatever object it
			// returns, so two reads need not yield the same managed wrapper.
			[Register ("getInstance", "()Lcom/galvorio/torrelio/network/NetworkKit;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/network/NetworkKit;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java callback type passed to Init; Java calls onResult on it, which reaches the managed
		/// OnResult override through n_OnResult_Z.
		/// </summary>
		[Register ("com/galvorio/torrelio/network/NetworkKit$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {

			static Delegate? cb_onResult_Z;
#pragma warning disable 0169
			static Delegate GetOnResult_ZHandler ()
			{
				if (cb_onResult_Z == null)
					cb_onResult_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnResult_Z);
				return cb_onResult_Z;
			}

			/// <summary>
			/// Resolves the managed Callback peer from the Java this-reference and forwards the
			/// boolean unchanged.
			/// </summary>
			static void n_OnResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Galvorio.Torrelio.Network.NetworkKit.Callback __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnResult (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Inside Callback, _members means Callback's own field declared below, not the outer
			/// NetworkKit field, because the nested declaration hides the outer name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected Callback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit.Callback']/constructor[@name='NetworkKit.Callback' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Callback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit.Callback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onResult", "(Z)V", "GetOnResult_ZHandler")]
			public abstract void OnResult (bool p0);

			/// <summary>
			/// Bound to the nested Java class name NetworkKit$Callback, which all of Callback's
			/// members use.
			/// </summary>
			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/NetworkKit$Callback", typeof (Callback));
		}

		/// <summary>
		/// Used to present a Java Callback object that has no managed subclass as a Callback; its
		/// OnResult forwards to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/network/NetworkKit$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : Callback {

			public CallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/NetworkKit$Callback", typeof (CallbackInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("onResult", "(Z)V", "GetOnResult_ZHandler")]
			public override unsafe void OnResult (bool p0)
			{
				// One argument slot on the stack carries the boolean to Java's onResult.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeAbstractVoidMethod dispatches on the Java object's own class, so whatever
				// Java implementation the object has is run.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onResult.(Z)V", this, __args);
			}
		}
	}

	/// <summary>
	/// Presents a Java NetworkKit object that has no managed subclass as a NetworkKit; each
	/// override forwards the call to the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/NetworkKit", DoNotGenerateAcw=true)]
	internal class NetworkKitInvoker : NetworkKit {

		public NetworkKitInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the same Java class as NetworkKit but reports NetworkKitInvoker as its managed type
		/// through ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/NetworkKit", typeof (NetworkKitInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='addQuicHint' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String...']]"
		[Register ("addQuicHint", "(Z[Ljava/lang/String;)V", "GetAddQuicHint_ZarrayLjava_lang_String_Handler")]
		public override unsafe void AddQuicHint (bool p0, params string[]? p1)
		{
			// The managed array is copied into a new Java String[] that this method has to delete
			// afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addQuicHint.(Z[Ljava/lang/String;)V", this, __args);
			} finally {
				// After the call, any Java-side changes to the array are copied back into p1. The
				// local reference is then deleted, and only when p1 was not null.
				if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1); }
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='evictAllConnections' and count(parameter)=0]"
		[Register ("evictAllConnections", "()V", "GetEvictAllConnectionsHandler")]
		public override unsafe void EvictAllConnections ()
		{
			// No arguments, so a null argument block is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("evictAllConnections.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='getOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOption", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOption_Ljava_lang_String_Handler")]
		public override unsafe string? GetOption (string? p0)
		{
			// The argument string reference is deleted in the finally block. The returned string
			// reference is released by GetString because of TransferLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOption.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='initConnectionPool' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("initConnectionPool", "(IJLjava/util/concurrent/TimeUnit;)V", "GetInitConnectionPool_IJLjava_util_concurrent_TimeUnit_Handler")]
		public override unsafe void InitConnectionPool (int p0, long p1, global::Java.Util.Concurrent.TimeUnit? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// A null TimeUnit is passed as a null Java reference; otherwise only its handle is
				// passed, so p2 is kept alive in the finally block.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("initConnectionPool.(IJLjava/util/concurrent/TimeUnit;)V", this, __args);
			} finally {
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='initKit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initKit", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInitKit_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe void InitKit (global::Android.Content.Context? p0, string? p1)
		{
			// The Context is passed by handle and kept alive, while the string gets a new local
			// reference that is deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("initKit.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKit']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOptions", "(Ljava/lang/String;)V", "GetSetOptions_Ljava_lang_String_Handler")]
		public override unsafe void SetOptions (string? p0)
		{
			// Converts the managed string to a Java local reference, calls setOptions and always
			// deletes the reference afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOptions.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
