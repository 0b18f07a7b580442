/*
 * Wraps a Java decoder helper class so managed code can call it over JNI, and so Java can call
 * back into managed overrides. Each Java method is bound in three parts. A managed virtual member
 * looks the method up by name and JNI signature in the shared _members table and invokes it. A
 * static n_ callback is what Java calls; it finds the managed wrapper for the Java object and runs
 * its member. A lazily cached delegate getter, named in the Register attribute, gives that
 * callback to the runtime. Instances come from the static GetInstance factory. The seven listener
 * events share one implementor object, which SetDecoderHelperListeners installs on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eastaeon.Decoderapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']"
	[global::Android.Runtime.Register ("com/eastaeon/decoderapi/DecoderHelper", DoNotGenerateAcw=true)]
	public partial class DecoderHelper : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/field[@name='version']"
		[Register ("version")]
		public const int Version = (int) 11;

		/// <summary>
		/// Single lookup table for the Java class, keyed by its JNI class name. Every member below
		/// resolves its Java method through it, and method IDs are cached after their first lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eastaeon/decoderapi/DecoderHelper", typeof (DecoderHelper));

		/// <summary>
		/// Raw JNI class handle taken from _members. The new modifier hides the base class's
		/// class_ref, so code in this type sees the Java DecoderHelper class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the base Java.Lang.Object machinery use this class's
		/// table, so its calls target the Java DecoderHelper class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved with [Register]. Registration.JavaNameToCSharpName is used when needed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Linking trimmer is more careful about trimming RegisterAttribute.Name than necessary.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. When an instance's runtime type differs from ThresholdType, as with
		/// a managed subclass, invocations go non-virtually to the Java implementation. That way a
		/// subclass that calls base does not re-enter its own override.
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
		/// Wraps an existing Java object reference; the runtime uses it when GetObject meets a Java
		/// DecoderHelper that has no managed wrapper yet. The transfer argument says whether the
		/// wrapper takes ownership of the handle.
		/// </summary>
		protected DecoderHelper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed isDisconnect callback; it stays null until first
		/// requested.
		/// </summary>
		static Delegate? cb_isDisconnect;
		/// <summary>
		/// Named as the connector in the Register attribute on IsDisconnect. The runtime calls it
		/// when it registers natives for a managed subclass that overrides the property, and the
		/// delegate is built only once.
		/// </summary>
		static Delegate GetIsDisconnectHandler ()
		{
			// CreateDelegate wraps n_IsDisconnect with the runtime's exception marshalling, so a
			// managed exception in the callback does not unwind through Java frames.
			if (cb_isDisconnect == null)
				cb_isDisconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDisconnect);
			return cb_isDisconnect;
		}

		/// <summary>
		/// Entry point from Java; native__this is the Java object the call arrived on. GetObject
		/// finds or creates its managed wrapper without taking ownership, because the reference
		/// belongs to the JNI frame. The property read then runs whatever override the wrapper's
		/// type has.
		/// </summary>
		static bool n_IsDisconnect (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsDisconnect;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='isDisconnect' and count(parameter)=0]"
		public virtual unsafe bool IsDisconnect {
			// Maps this getter to Java isDisconnect with signature ()Z, meaning no arguments and a
			// boolean result, and names the handler getter above as its connector.
			[Register ("isDisconnect", "()Z", "GetIsDisconnectHandler")]
			get {
				// The id is the Java method name joined to its JNI signature by a dot; _members
				// uses it to find and cache the method ID.
				const string __id = "isDisconnect.()Z";
				try {
					// Null arguments match the empty parameter list, and the boolean comes back as
					// Java reports it.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same three-part pattern as IsDisconnect, bound to the Java isScaning method.
		/// </summary>
		static Delegate? cb_isScaning;
		static Delegate GetIsScaningHandler ()
		{
			if (cb_isScaning == null)
				cb_isScaning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScaning);
			return cb_isScaning;
		}

		/// <summary>
		/// Forwards a Java call of isScaning to the managed property, so an override in a managed
		/// subclass runs.
		/// </summary>
		static bool n_IsScaning (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsScaning;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='isScaning' and count(parameter)=0]"
		public virtual unsafe bool IsScaning {
			[Register ("isScaning", "()Z", "GetIsScaningHandler")]
			get {
				const string __id = "isScaning.()Z";
				try {
					// There is no backing field, so each read is a fresh JNI call and reflects the
					// Java side at that moment.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for connect, built on first request.
		/// </summary>
		static Delegate? cb_connect;
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Callback from Java for connect; it forwards to the managed Connect so that a managed
		/// override runs.
		/// </summary>
		static bool n_Connect (nint jnienv, nint native__this)
		{
			return Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Connect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			const string __id = "connect.()Z";
			try {
				// Returns whatever Java connect returns; this wrapper adds no meaning to true or
				// false.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the one-boolean disableConnAndDisconn callback; the _Z suffix mirrors the Z
		/// in its JNI signature.
		/// </summary>
		static Delegate? cb_disableConnAndDisconn_Z;
		static Delegate GetDisableConnAndDisconn_ZHandler ()
		{
			if (cb_disableConnAndDisconn_Z == null)
				cb_disableConnAndDisconn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DisableConnAndDisconn_Z);
			return cb_disableConnAndDisconn_Z;
		}

		/// <summary>
		/// The value arrives already converted from the JNI boolean and is passed straight to the
		/// managed method.
		/// </summary>
		static void n_DisableConnAndDisconn_Z (nint jnienv, nint native__this, bool value)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DisableConnAndDisconn (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='disableConnAndDisconn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("disableConnAndDisconn", "(Z)V", "GetDisableConnAndDisconn_ZHandler")]
		public virtual unsafe void DisableConnAndDisconn (bool value)
		{
			const string __id = "disableConnAndDisconn.(Z)V";
			// One stack-allocated slot holds the single boolean argument. It lives only for this
			// call, so nothing needs releasing afterward.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			try {
				// Void invoke. A Java exception thrown by the method is raised as a managed
				// exception by the invoke helper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for disconnect.
		/// </summary>
		static Delegate? cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Callback from Java for disconnect, forwarding to the managed virtual method.
		/// </summary>
		static void n_Disconnect (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Disconnect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			try {
				// No arguments are passed and nothing is returned; this wrapper neither keeps nor
				// reports any connection state.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/eastaeon/decoderapi/DecoderHelper;", "")]
		public unsafe static global::Com.Eastaeon.Decoderapi.DecoderHelper? GetInstance (global::Android.Content.Context? mContext)
		{
			// Static methods cannot be overridden, so the Register connector is empty and
			// getInstance has no n_ callback or cached delegate.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/eastaeon/decoderapi/DecoderHelper;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a zero handle; otherwise the Java handle of
				// the context's wrapper is used.
				__args [0] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				// Static invoke on the Java class with no instance; the result is a JNI local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands that local reference to GetObject. GetObject wraps it as
				// a DecoderHelper, reusing a registered wrapper for the same Java object if there
				// is one, and releases the local reference. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Eastaeon.Decoderapi.DecoderHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context reachable until the Java call finishes, so its handle
				// cannot be freed by finalization mid-call.
				global::System.GC.KeepAlive (mContext);
			}
		}

		/// <summary>
		/// Cached connector delegate for resetDefaultConfig.
		/// </summary>
		static Delegate? cb_resetDefaultConfig;
		static Delegate GetResetDefaultConfigHandler ()
		{
			if (cb_resetDefaultConfig == null)
				cb_resetDefaultConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetDefaultConfig);
			return cb_resetDefaultConfig;
		}

		/// <summary>
		/// Callback from Java for resetDefaultConfig, forwarding to the managed virtual method.
		/// </summary>
		static void n_ResetDefaultConfig (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResetDefaultConfig ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='resetDefaultConfig' and count(parameter)=0]"
		[Register ("resetDefaultConfig", "()V", "GetResetDefaultConfigHandler")]
		public virtual unsafe void ResetDefaultConfig ()
		{
			const string __id = "resetDefaultConfig.()V";
			try {
				// Void call with no arguments; any effect on configuration happens entirely on the
				// Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for sendBroadcastByuser, which takes one object argument (the
		/// L in its JNI signature).
		/// </summary>
		static Delegate? cb_sendBroadcastByuser_Landroid_content_Intent_;
		static Delegate GetSendBroadcastByuser_Landroid_content_Intent_Handler ()
		{
			if (cb_sendBroadcastByuser_Landroid_content_Intent_ == null)
				cb_sendBroadcastByuser_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendBroadcastByuser_Landroid_content_Intent_);
			return cb_sendBroadcastByuser_Landroid_content_Intent_;
		}

		static void n_SendBroadcastByuser_Landroid_content_Intent_ (nint jnienv, nint native__this, nint native_intent)
		{
			global::Com.Eastaeon.Decoderapi.DecoderHelper __this = global::Java.Lang.Object.GetObject<global::Com.Eastaeon.Decoderapi.DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The intent may be null when it comes from Java: GetObject returns null for a zero
			// handle, and the managed method accepts a nullable Intent.
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.SendBroadcastByuser (intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='sendBroadcastByuser' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("sendBroadcastByuser", "(Landroid/content/Intent;)V", "GetSendBroadcastByuser_Landroid_content_Intent_Handler")]
		public virtual unsafe void SendBroadcastByuser (global::Android.Content.Intent? intent)
		{
			const string __id = "sendBroadcastByuser.(Landroid/content/Intent;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero conversion as in GetInstance.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the intent wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Cached connector delegate for setDecoderHelperListeners.
		/// </summary>
		static Delegate? cb_setDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_;
		static Delegate GetSetDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_Handler ()
		{
			if (cb_setDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_ == null)
				cb_setDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_);
			return cb_setDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_;
		}

		static void n_SetDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_ (nint jnienv, nint native__this, nint native_observer)
		{
			global::Com.Eastaeon.Decoderapi.DecoderHelper __this = global::Java.Lang.Object.GetObject<global::Com.Eastaeon.Decoderapi.DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java listener as the managed interface type before forwarding it; a zero
			// handle becomes null.
			global::Com.Eastaeon.Decoderapi.IDecoderHelperListener? observer = global::Java.Lang.Object.GetObject<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.SetDecoderHelperListeners (observer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='setDecoderHelperListeners' and count(parameter)=1 and parameter[1][@type='com.eastaeon.decoderapi.DecoderHelperListener']]"
		[Register ("setDecoderHelperListeners", "(Lcom/eastaeon/decoderapi/DecoderHelperListener;)V", "GetSetDecoderHelperListeners_Lcom_eastaeon_decoderapi_DecoderHelperListener_Handler")]
		public virtual unsafe void SetDecoderHelperListeners (global::Com.Eastaeon.Decoderapi.IDecoderHelperListener? observer)
		{
			// The event accessors below call this same method. They pass their shared implementor
			// when one is created, and null when the last handler is removed.
			const string __id = "setDecoderHelperListeners.(Lcom/eastaeon/decoderapi/DecoderHelperListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
					// Keeps the observer wrapper reachable until the call returns.
					global::System.GC.KeepAlive (observer);
			}
		}

		static Delegate? cb_setScanInterval_I;
		static Delegate GetSetScanInterval_IHandler ()
		{
			if (cb_setScanInterval_I == null)
				cb_setScanInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScanInterval_I);
			return cb_setScanInterval_I;
		}

		/// <summary>
		/// The interval arrives as a plain int and is forwarded unchanged.
		/// </summary>
		static void n_SetScanInterval_I (nint jnienv, nint native__this, int interval)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetScanInterval (interval);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='setScanInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScanInterval", "(I)V", "GetSetScanInterval_IHandler")]
		public virtual unsafe void SetScanInterval (int interval)
		{
			const string __id = "setScanInterval.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// There is no range check on the managed side, so zero or negative intervals reach
			// Java exactly as given.
			__args [0] = new JniArgumentValue (interval);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for startScan.
		/// </summary>
		static Delegate? cb_startScan;
		static Delegate GetStartScanHandler ()
		{
			if (cb_startScan == null)
				cb_startScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartScan);
			return cb_startScan;
		}

		/// <summary>
		/// Callback from Java for startScan, forwarding to the managed virtual method.
		/// </summary>
		static void n_StartScan (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartScan ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='startScan' and count(parameter)=0]"
		[Register ("startScan", "()V", "GetStartScanHandler")]
		public virtual unsafe void StartScan ()
		{
			const string __id = "startScan.()V";
			try {
				// Only starts the scan; any results arrive through the listener events below, not
				// through this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for startScanOneTimes.
		/// </summary>
		static Delegate? cb_startScanOneTimes;
		static Delegate GetStartScanOneTimesHandler ()
		{
			if (cb_startScanOneTimes == null)
				cb_startScanOneTimes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartScanOneTimes);
			return cb_startScanOneTimes;
		}

		/// <summary>
		/// Callback from Java for startScanOneTimes, forwarding to the managed virtual method.
		/// </summary>
		static void n_StartScanOneTimes (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartScanOneTimes ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='startScanOneTimes' and count(parameter)=0]"
		[Register ("startScanOneTimes", "()V", "GetStartScanOneTimesHandler")]
		public virtual unsafe void StartScanOneTimes ()
		{
			const string __id = "startScanOneTimes.()V";
			try {
				// Void call with no arguments, the same as startScan, but bound to a separate Java
				// method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for stopScan.
		/// </summary>
		static Delegate? cb_stopScan;
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Callback from Java for stopScan, forwarding to the managed virtual method.
		/// </summary>
		static void n_StopScan (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopScan ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			try {
				// Void call with no arguments; it does not detach the listener events.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for stopScanService.
		/// </summary>
		static Delegate? cb_stopScanService;
		static Delegate GetStopScanServiceHandler ()
		{
			if (cb_stopScanService == null)
				cb_stopScanService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopScanService);
			return cb_stopScanService;
		}

		/// <summary>
		/// Callback from Java for stopScanService, forwarding to the managed virtual method.
		/// </summary>
		static void n_StopScanService (nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<DecoderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopScanService ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eastaeon.decoderapi']/class[@name='DecoderHelper']/method[@name='stopScanService' and count(parameter)=0]"
		[Register ("stopScanService", "()V", "GetStopScanServiceHandler")]
		public virtual unsafe void StopScanService ()
		{
			const string __id = "stopScanService.()V";
			try {
				// A separate Java method from stopScan; calling one does not invoke the other from
				// this side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by all seven events. Because it is
		/// weak, this side does not keep the implementor alive. EventHelper creates a fresh
		/// implementor when the target is gone.
		/// </summary>
		WeakReference? weak_implementor_SetDecoderHelperListeners;

		/// <summary>
		/// Adding a handler goes through EventHelper. If no live implementor is held, one is
		/// created with __CreateIDecoderHelperListenerImplementor and given to Java through
		/// SetDecoderHelperListeners. The handler is then attached to the implementor's matching
		/// delegate.
		/// </summary>
		public event EventHandler DecodeMultiResultCallback {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnDecodeMultiResultCallbackHandler += value);
			}
			// Removal detaches the handler first. When __IsEmpty reports that no handlers are
			// left, the Java listener is cleared with SetDecoderHelperListeners(null) and the weak
			// reference is reset.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnDecodeMultiResultCallbackHandler -= value);
			}
		}

		/// <summary>
		/// Uses DecodeTwoResultCallbackEventArgs but has the same shared-implementor wiring as
		/// DecodeMultiResultCallback.
		/// </summary>
		public event EventHandler<DecodeTwoResultCallbackEventArgs> DecodeTwoResultCallback {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnDecodeTwoResultCallbackHandler += value);
			}
			// For example, after subscribing to DecodeTwoResultCallback and DecoderFailed,
			// removing only this handler leaves the Java listener set. The listener is cleared
			// only once __IsEmpty reports empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnDecodeTwoResultCallbackHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnDecoderConnectedHandler on the shared implementor. The first add on a
		/// fresh instance also installs the Java listener.
		/// </summary>
		public event EventHandler DecoderConnected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnDecoderConnectedHandler += value);
			}
			// Removing this handler clears the Java listener only if no other event still has
			// handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnDecoderConnectedHandler -= value);
			}
		}

		/// <summary>
		/// Same wiring as DecoderConnected, using the implementor's OnDecoderDisconnectedHandler.
		/// </summary>
		public event EventHandler DecoderDisconnected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnDecoderDisconnectedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnDecoderDisconnectedHandler -= value);
			}
		}

		/// <summary>
		/// Uses DecoderFailedEventArgs. The handler shares the implementor with the other six
		/// events, so subscribing here alone is enough to install the Java listener.
		/// </summary>
		public event EventHandler<DecoderFailedEventArgs> DecoderFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnDecoderFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnDecoderFailedHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnStartDecoderConnectHandler on the shared implementor.
		/// </summary>
		public event EventHandler StartDecoderConnect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnStartDecoderConnectHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnStartDecoderConnectHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnStartDecoderDisconnectHandler. Removing it runs the same emptiness check
		/// as every other event.
		/// </summary>
		public event EventHandler StartDecoderDisconnect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						__CreateIDecoderHelperListenerImplementor,
						SetDecoderHelperListeners,
						__h => __h.OnStartDecoderDisconnectHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Eastaeon.Decoderapi.IDecoderHelperListener, global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor>(
						ref weak_implementor_SetDecoderHelperListeners,
						global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor.__IsEmpty,
						v => SetDecoderHelperListeners (null),
						__h => __h.OnStartDecoderDisconnectHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper for each add; it runs only when the weak reference holds
		/// no live implementor. The implementor is constructed with this DecoderHelper.
		/// </summary>
		global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor __CreateIDecoderHelperListenerImplementor ()
		{
			return new global::Com.Eastaeon.Decoderapi.IDecoderHelperListenerImplementor (this);
		}
	}
}
