/*
 * Wraps a Java scanner object so managed code can open it, set and read integer parameters by id,
 * start and stop scans and video, register decode, status and video callbacks, and fetch the last
 * image. Each public method builds a JNI id string of the form name plus signature and sends the
 * call through the shared _members table to the Java object this peer's Handle points to. Calls
 * from Java come back through the static n_ methods. The runtime finds these through the handler
 * named in each RegisterAttribute; they look up the managed peer and call its virtual method, so a
 * managed subclass can override the Java behavior. The only constructor takes an existing handle,
 * so instances come from Java, for example from ScannerFactory.GetScanner.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from producing a Java wrapper class for this type,
	/// because the registered Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/seuic/scanner/Scanner", DoNotGenerateAcw=true)]
	public class Scanner : global::Java.Lang.Object {
		/// <summary>
		/// One cached delegate for each overridable Java method. Each field starts null, and its
		/// Get...Handler fills it on first request and then returns the stored delegate on later
		/// calls.
		/// </summary>
		static Delegate? cb_close;
		static Delegate? cb_disable;
		static Delegate? cb_enable;
		static Delegate? cb_getLastImage;
		static Delegate? cb_getParams_I;
		static Delegate? cb_open;
		static Delegate? cb_setDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_;
		static Delegate? cb_setParams_II;
		static Delegate? cb_setStatusCallBack_Lcom_seuic_scanner_StatusCallBack_;
		static Delegate? cb_setVideoCallBack_Lcom_seuic_scanner_VideoCallBack_;
		static Delegate? cb_startScan;
		static Delegate? cb_startVideo_I;
		static Delegate? cb_stopScan;
		static Delegate? cb_stopVideo;
		/// <summary>
		/// JNI handle of the Java class. It is read from _members on each access rather than
		/// stored, so it always matches the class registered there.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		/// <summary>
		/// Single lookup table for this Java class, tied to the managed type Scanner. It resolves
		/// the method ids named by the "name.signature" strings used in every call below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() but might in the future.  UnconditionalSuppressMessageAttribute can be replaced with DynamicDependencyAttribute if this does become supported in the future; see https://github.com/dotnet/linker/issues/2715.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() but might in the future.  UnconditionalSuppressMessageAttribute can be replaced with DynamicDependencyAttribute if this does become supported in the future; see https://github.com/dotnet/linker/issues/2715.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/Scanner", typeof (Scanner));
		/// <summary>
		/// Hands the base Java.Lang.Object machinery the same table the methods below use, so peer
		/// lookups and invocations work against the registered Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the class handle from class_ref. ThresholdType below reports the managed type
		/// recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer takes over the JNI
		/// reference it is given or leaves it with the caller.
		/// </summary>
		protected Scanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The runtime asks for this delegate when a managed subclass overrides Close, so that
		/// Java's close() is routed into n_Close. The delegate is created once and kept in
		/// cb_close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}
		/// <summary>
		/// Java calls this with the JNI environment and the Java object. It finds or creates the
		/// managed peer for native__this and calls its Close, which reaches a subclass override if
		/// there is one.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI call frame, and the peer
			// must neither take it over nor delete it.
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
		/// <summary>
		/// The first two arguments give the Java method name and its JNI signature (no parameters,
		/// void return); the third names the handler method above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Key into the _members method-id cache. It must match the Java name and signature
			// exactly, or the lookup fails at run time.
			const string __id = "close.()V";
			try {
				// When the peer is exactly Scanner the call is virtual. For a managed subclass it
				// is made non-virtually on this class, so an override that calls base.Close
				// reaches Java instead of looping back through n_Close. The null means no
				// arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Same caching pattern as GetCloseHandler, here for disable().
		/// </summary>
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as in n_Close. The Java reference is left with the JNI frame.
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disable ();
		}
		[global::Android.Runtime.RegisterAttribute ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			const string __id = "disable.()V";
			try {
				// Same virtual or non-virtual dispatch as Close. disable() takes no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Same caching pattern, for enable().
		/// </summary>
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Enable);
			return cb_enable;
		}
		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable ();
		}
		[global::Android.Runtime.RegisterAttribute ("enable", "()V", "GetEnableHandler")]
		public virtual unsafe void Enable ()
		{
			const string __id = "enable.()V";
			try {
				// Calls Java's enable() with no arguments. The empty finally has nothing to
				// release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		static Delegate GetGetLastImageHandler ()
		{
			if (cb_getLastImage == null)
				cb_getLastImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastImage);
			return cb_getLastImage;
		}
		/// <summary>
		/// Runs when Java calls getLastImage on a managed subclass that overrides GetLastImage.
		/// </summary>
		static IntPtr n_GetLastImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed byte[] from the override into a new Java byte array and returns
			// that array's local reference to Java.
			return JNIEnv.NewArray (__this.GetLastImage ());
		}
		[global::Android.Runtime.RegisterAttribute ("getLastImage", "()[B", "GetGetLastImageHandler")]
		public virtual unsafe byte[] GetLastImage ()
		{
			const string __id = "getLastImage.()[B";
			try {
				// The result comes back as a JNI object reference to a Java byte array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetArray copies the Java array into a new managed byte[], and
				// TransferLocalRef releases the local reference. Writing to the returned array
				// does not change the Java side.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		static Delegate GetGetParams_IHandler ()
		{
			if (cb_getParams_I == null)
				cb_getParams_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetParams_I);
			return cb_getParams_I;
		}
		/// <summary>
		/// id arrives as a Java int and is passed unchanged to the managed GetParams.
		/// </summary>
		static int n_GetParams_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetParams (id);
		}
		[global::Android.Runtime.RegisterAttribute ("getParams", "(I)I", "GetGetParams_IHandler")]
		public virtual unsafe int GetParams (int id)
		{
			const string __id = "getParams.(I)I";
			try {
				// The argument block for the single int parameter lives on the stack only for this
				// call, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				// Returns the int Java returns, with no mapping or checking here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Open);
			return cb_open;
		}
		/// <summary>
		/// The managed bool from Open is handed back to Java as the JNI boolean result of open().
		/// </summary>
		static bool n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open ();
		}
		[global::Android.Runtime.RegisterAttribute ("open", "()Z", "GetOpenHandler")]
		public virtual unsafe bool Open ()
		{
			const string __id = "open.()Z";
			try {
				// True or false exactly as Java's open() reports it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		static Delegate GetSetDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_Handler ()
		{
			if (cb_setDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_ == null)
				cb_setDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_);
			return cb_setDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_;
		}
		/// <summary>
		/// Runs when Java calls setDecodeInfoCallBack on a managed subclass. Both the Java object
		/// and the callback are looked up without taking over their references.
		/// </summary>
		static void n_SetDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject gives null for a null handle. The null-forgiving operator only quiets the
			// compiler, and the possibly-null value is passed on as it is.
			global::Com.Seuic.Scanner.IDecodeInfoCallBack? __callback = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.IDecodeInfoCallBack> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDecodeInfoCallBack (__callback);
		}
		[global::Android.Runtime.RegisterAttribute ("setDecodeInfoCallBack", "(Lcom/seuic/scanner/DecodeInfoCallBack;)V", "GetSetDecodeInfoCallBack_Lcom_seuic_scanner_DecodeInfoCallBack_Handler")]
		public virtual unsafe void SetDecodeInfoCallBack (global::Com.Seuic.Scanner.IDecodeInfoCallBack? callback)
		{
			const string __id = "setDecodeInfoCallBack.(Lcom/seuic/scanner/DecodeInfoCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a null Java reference. A non-null callback is cast to
				// Java.Lang.Object to read its handle, so an implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback reachable until the Java call returns, even if the
				// call throws, so its handle stays valid for the whole call.
				global::System.GC.KeepAlive (callback);
			}
		}
		static Delegate GetSetParams_IIHandler ()
		{
			if (cb_setParams_II == null)
				cb_setParams_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_SetParams_II);
			return cb_setParams_II;
		}
		/// <summary>
		/// Both ints from Java are passed unchanged to the managed SetParams, in the same order.
		/// </summary>
		static bool n_SetParams_II (IntPtr jnienv, IntPtr native__this, int id, int value)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetParams (id, value);
		}
		[global::Android.Runtime.RegisterAttribute ("setParams", "(II)Z", "GetSetParams_IIHandler")]
		public virtual unsafe bool SetParams (int id, int value)
		{
			const string __id = "setParams.(II)Z";
			try {
				// The two slots must follow the (II)Z signature, id first and value second.
				// Swapping them would send the value as the id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (value);
				// Java's boolean result for this id and value pair, returned as it is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		static Delegate GetSetStatusCallBack_Lcom_seuic_scanner_StatusCallBack_Handler ()
		{
			if (cb_setStatusCallBack_Lcom_seuic_scanner_StatusCallBack_ == null)
				cb_setStatusCallBack_Lcom_seuic_scanner_StatusCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatusCallBack_Lcom_seuic_scanner_StatusCallBack_);
			return cb_setStatusCallBack_Lcom_seuic_scanner_StatusCallBack_;
		}
		static void n_SetStatusCallBack_Lcom_seuic_scanner_StatusCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same null handling as the decode callback: a null handle gives a null callback.
			global::Com.Seuic.Scanner.IStatusCallBack? __callback = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.IStatusCallBack> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStatusCallBack (__callback);
		}
		[global::Android.Runtime.RegisterAttribute ("setStatusCallBack", "(Lcom/seuic/scanner/StatusCallBack;)V", "GetSetStatusCallBack_Lcom_seuic_scanner_StatusCallBack_Handler")]
		public virtual unsafe void SetStatusCallBack (global::Com.Seuic.Scanner.IStatusCallBack? callback)
		{
			const string __id = "setStatusCallBack.(Lcom/seuic/scanner/StatusCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rules as SetDecodeInfoCallBack: null becomes a null Java reference, and a
				// non-null callback must derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the status callback alive until Java has received it.
				global::System.GC.KeepAlive (callback);
			}
		}
		static Delegate GetSetVideoCallBack_Lcom_seuic_scanner_VideoCallBack_Handler ()
		{
			if (cb_setVideoCallBack_Lcom_seuic_scanner_VideoCallBack_ == null)
				cb_setVideoCallBack_Lcom_seuic_scanner_VideoCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVideoCallBack_Lcom_seuic_scanner_VideoCallBack_);
			return cb_setVideoCallBack_Lcom_seuic_scanner_VideoCallBack_;
		}
		static void n_SetVideoCallBack_Lcom_seuic_scanner_VideoCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same null handling for the video callback.
			global::Com.Seuic.Scanner.IVideoCallBack? __callback = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.IVideoCallBack> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVideoCallBack (__callback);
		}
		[global::Android.Runtime.RegisterAttribute ("setVideoCallBack", "(Lcom/seuic/scanner/VideoCallBack;)V", "GetSetVideoCallBack_Lcom_seuic_scanner_VideoCallBack_Handler")]
		public virtual unsafe void SetVideoCallBack (global::Com.Seuic.Scanner.IVideoCallBack? callback)
		{
			const string __id = "setVideoCallBack.(Lcom/seuic/scanner/VideoCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null and cast rules as the other callback setters.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the video callback reachable for the length of the Java call.
				global::System.GC.KeepAlive (callback);
			}
		}
		static Delegate GetStartScanHandler ()
		{
			if (cb_startScan == null)
				cb_startScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartScan);
			return cb_startScan;
		}
		static void n_StartScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's startScan() to the peer's StartScan, or to its override.
			__this.StartScan ();
		}
		[global::Android.Runtime.RegisterAttribute ("startScan", "()V", "GetStartScanHandler")]
		public virtual unsafe void StartScan ()
		{
			const string __id = "startScan.()V";
			try {
				// No arguments. This returns when Java's startScan() returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		static Delegate GetStartVideo_IHandler ()
		{
			if (cb_startVideo_I == null)
				cb_startVideo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StartVideo_I);
			return cb_startVideo_I;
		}
		/// <summary>
		/// timeout arrives as a Java int and is passed unchanged to StartVideo.
		/// </summary>
		static int n_StartVideo_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartVideo (timeout);
		}
		[global::Android.Runtime.RegisterAttribute ("startVideo", "(I)I", "GetStartVideo_IHandler")]
		public virtual unsafe int StartVideo (int timeout)
		{
			const string __id = "startVideo.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				// The int result comes back from Java unchanged. Its codes are not interpreted
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopScan);
			return cb_stopScan;
		}
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's stopScan() to the peer or to its override.
			__this.StopScan ();
		}
		[global::Android.Runtime.RegisterAttribute ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		static Delegate GetStopVideoHandler ()
		{
			if (cb_stopVideo == null)
				cb_stopVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopVideo);
			return cb_stopVideo;
		}
		static void n_StopVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seuic.Scanner.Scanner __this = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.Scanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's stopVideo() to the peer or to its override.
			__this.StopVideo ();
		}
		[global::Android.Runtime.RegisterAttribute ("stopVideo", "()V", "GetStopVideoHandler")]
		public virtual unsafe void StopVideo ()
		{
			const string __id = "stopVideo.()V";
			try {
				// Like the other void methods, it passes no arguments, and the empty finally has
				// nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
