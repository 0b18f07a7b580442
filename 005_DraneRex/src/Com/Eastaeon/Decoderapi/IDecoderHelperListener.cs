using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eastaeon.Decoderapi {
	/// <summary>
	/// Managed view of the Java listener. Each Register attribute gives the Java method name, its
	/// JNI signature, and the invoker's static handler getter that links Java calls to managed
	/// code. These strings are matched by text at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/eastaeon/decoderapi/DecoderHelperListener", DoNotGenerateAcw=true)]
	public interface IDecoderHelperListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// "()V" means no arguments and void return. Renaming the method or its handler getter
		/// means updating this string too.
		/// </summary>
		[Register ("onDecodeMultiResultCallback", "()V", "GetOnDecodeMultiResultCallbackHandler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnDecodeMultiResultCallback ();

		/// <summary>
		/// Both Java String arguments may be null, hence string?.
		/// </summary>
		[Register ("onDecodeTwoResultCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_Handler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnDecodeTwoResultCallback (string? p0, string? p1);

		[Register ("onDecoderConnected", "()V", "GetOnDecoderConnectedHandler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnDecoderConnected ();

		[Register ("onDecoderDisconnected", "()V", "GetOnDecoderDisconnectedHandler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnDecoderDisconnected ();

		[Register ("onDecoderFailed", "(I)V", "GetOnDecoderFailed_IHandler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnDecoderFailed (int p0);

		[Register ("onStartDecoderConnect", "()V", "GetOnStartDecoderConnectHandler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnStartDecoderConnect ();

		[Register ("onStartDecoderDisconnect", "()V", "GetOnStartDecoderDisconnectHandler:Com.Eastaeon.Decoderapi.IDecoderHelperListenerInvoker, DraneRex")]
		void OnStartDecoderDisconnect ();
	}

	/// <summary>
	/// Invoker: lets managed code call a Java object that implements the listener but has no
	/// managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/eastaeon/decoderapi/DecoderHelperListener", DoNotGenerateAcw=true)]
	internal class IDecoderHelperListenerInvoker : global::Java.Lang.Object, IDecoderHelperListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eastaeon/decoderapi/DecoderHelperListener", typeof (IDecoderHelperListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the object's concrete runtime class. Method ids are looked up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		static IntPtr Validate (IntPtr handle)
		{
			// Objects that are not DecoderHelperListener instances are refused with
			// InvalidCastException before the base class adopts the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eastaeon.decoderapi.DecoderHelperListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only this instance frees its global class reference. Zeroing the field makes a
			// repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDecoderHelperListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this JNI frame. It is kept as a global
			// reference for later method-id lookups, and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field keeps the delegate reachable for as long as Java may call through it,
		/// and it is built only on first request.
		/// </summary>
		static Delegate? cb_onDecodeMultiResultCallback;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the handler string in the interface's Register attribute, so it
		/// has no C# callers.
		/// </summary>
		static Delegate GetOnDecodeMultiResultCallbackHandler ()
		{
			if (cb_onDecodeMultiResultCallback == null)
				cb_onDecodeMultiResultCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDecodeMultiResultCallback);
			return cb_onDecodeMultiResultCallback;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the incoming reference owned by the JNI
		/// frame.
		/// </summary>
		static void n_OnDecodeMultiResultCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDecodeMultiResultCallback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The method id is fetched on first use and cached. It stays valid while the class is
		/// loaded, which the global class_ref ensures.
		/// </summary>
		IntPtr id_onDecodeMultiResultCallback;
		public unsafe void OnDecodeMultiResultCallback ()
		{
			if (id_onDecodeMultiResultCallback == IntPtr.Zero)
				id_onDecodeMultiResultCallback = JNIEnv.GetMethodID (class_ref, "onDecodeMultiResultCallback", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDecodeMultiResultCallback, null);
		}

		static Delegate? cb_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_);
			return cb_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings become managed copies without taking ownership of the incoming
		/// references. A null reference yields a null string.
		/// </summary>
		static void n_OnDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeTwoResultCallback (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnDecodeTwoResultCallback (string? p0, string? p1)
		{
			// The lookup uses the full JNI signature, so an overload with different parameters is
			// never picked.
			if (id_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeTwoResultCallback", "(Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates local references. They are deleted in finally even if the Java
			// method throws, so repeated calls do not fill the local-reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order must follow the signature: p0 first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onDecodeTwoResultCallback_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_onDecoderConnected;
#pragma warning disable 0169
		static Delegate GetOnDecoderConnectedHandler ()
		{
			if (cb_onDecoderConnected == null)
				cb_onDecoderConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDecoderConnected);
			return cb_onDecoderConnected;
		}

		static void n_OnDecoderConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDecoderConnected ();
		}
#pragma warning restore 0169

		IntPtr id_onDecoderConnected;
		public unsafe void OnDecoderConnected ()
		{
			if (id_onDecoderConnected == IntPtr.Zero)
				id_onDecoderConnected = JNIEnv.GetMethodID (class_ref, "onDecoderConnected", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDecoderConnected, null);
		}

		static Delegate? cb_onDecoderDisconnected;
#pragma warning disable 0169
		static Delegate GetOnDecoderDisconnectedHandler ()
		{
			if (cb_onDecoderDisconnected == null)
				cb_onDecoderDisconnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDecoderDisconnected);
			return cb_onDecoderDisconnected;
		}

		static void n_OnDecoderDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDecoderDisconnected ();
		}
#pragma warning restore 0169

		IntPtr id_onDecoderDisconnected;
		public unsafe void OnDecoderDisconnected ()
		{
			if (id_onDecoderDisconnected == IntPtr.Zero)
				id_onDecoderDisconnected = JNIEnv.GetMethodID (class_ref, "onDecoderDisconnected", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDecoderDisconnected, null);
		}

		/// <summary>
		/// The _I suffix mirrors the single int parameter in the "(I)V" signature.
		/// </summary>
		static Delegate? cb_onDecoderFailed_I;
#pragma warning disable 0169
		static Delegate GetOnDecoderFailed_IHandler ()
		{
			if (cb_onDecoderFailed_I == null)
				cb_onDecoderFailed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDecoderFailed_I);
			return cb_onDecoderFailed_I;
		}

		/// <summary>
		/// The int arrives by value, so there is no reference to convert or release.
		/// </summary>
		static void n_OnDecoderFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDecoderFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDecoderFailed_I;
		public unsafe void OnDecoderFailed (int p0)
		{
			if (id_onDecoderFailed_I == IntPtr.Zero)
				id_onDecoderFailed_I = JNIEnv.GetMethodID (class_ref, "onDecoderFailed", "(I)V");
			// A primitive int needs no local reference, so this path has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDecoderFailed_I, __args);
		}

		static Delegate? cb_onStartDecoderConnect;
#pragma warning disable 0169
		static Delegate GetOnStartDecoderConnectHandler ()
		{
			if (cb_onStartDecoderConnect == null)
				cb_onStartDecoderConnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStartDecoderConnect);
			return cb_onStartDecoderConnect;
		}

		static void n_OnStartDecoderConnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStartDecoderConnect ();
		}
#pragma warning restore 0169

		IntPtr id_onStartDecoderConnect;
		public unsafe void OnStartDecoderConnect ()
		{
			if (id_onStartDecoderConnect == IntPtr.Zero)
				id_onStartDecoderConnect = JNIEnv.GetMethodID (class_ref, "onStartDecoderConnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStartDecoderConnect, null);
		}

		static Delegate? cb_onStartDecoderDisconnect;
#pragma warning disable 0169
		static Delegate GetOnStartDecoderDisconnectHandler ()
		{
			if (cb_onStartDecoderDisconnect == null)
				cb_onStartDecoderDisconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStartDecoderDisconnect);
			return cb_onStartDecoderDisconnect;
		}

		static void n_OnStartDecoderDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eastaeon.Decoderapi.IDecoderHelperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStartDecoderDisconnect ();
		}
#pragma warning restore 0169

		IntPtr id_onStartDecoderDisconnect;
		public unsafe void OnStartDecoderDisconnect ()
		{
			if (id_onStartDecoderDisconnect == IntPtr.Zero)
				id_onStartDecoderDisconnect = JNIEnv.GetMethodID (class_ref, "onStartDecoderDisconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStartDecoderDisconnect, null);
		}
	}
}
