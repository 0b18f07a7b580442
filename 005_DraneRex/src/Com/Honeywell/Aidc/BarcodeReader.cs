using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc {
	/// <summary>
	/// Managed peer over the Java reader class. Every call uses nonvirtual invocation, so the
	/// method declared on this Java class runs even when the Java object is a subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeReader", DoNotGenerateAcw=true)]
	public class BarcodeReader : global::Java.Lang.Object {
		/// <summary>
		/// One member table per class, keyed by the JNI class name. Method IDs are looked up by the
		/// signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeReader", typeof (BarcodeReader));

		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap an existing Java object. transfer states who owns
		/// javaReference after this call.
		/// </summary>
		protected BarcodeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("addBarcodeListener", "(Lcom/honeywell/aidc/BarcodeReader$BarcodeListener;)V", "")]
		public unsafe void AddBarcodeListener (global::Com.Honeywell.Aidc.BarcodeReader.IBarcodeListener? listener)
		{
			// The name and signature must match the Java method exactly. A mismatch is found only
			// when the call runs, not at build time.
			const string __id = "addBarcodeListener.(Lcom/honeywell/aidc/BarcodeReader$BarcodeListener;)V";
			try {
				// One stack slot, matching the single parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference. Any non-null listener must
				// also be a Java.Lang.Object, or this cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed peer reachable until the Java call has returned, so
				// its handle is not collected mid-call.
				GC.KeepAlive (listener);
			}
		}

		[Register ("claim", "()V", "")]
		public unsafe void Claim ()
		{
			const string __id = "claim.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Listener type accepted by AddBarcodeListener. The third Register argument names the
		/// invoker used when a Java-created listener reaches managed code.
		/// </summary>
		[Register ("com/honeywell/aidc/BarcodeReader$BarcodeListener", "", "Com.Honeywell.Aidc.BarcodeReader/IBarcodeListenerInvoker")]
		public interface IBarcodeListener : global::Android.Runtime.IJavaObject, global::Java.Util.IEventListener {
			/// <summary>
			/// The connector string names the static handler getter in IBarcodeListenerInvoker and
			/// its assembly. Renaming either one breaks callback registration.
			/// </summary>
			[Register ("onBarcodeEvent", "(Lcom/honeywell/aidc/BarcodeReadEvent;)V", "GetOnBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_Handler:Com.Honeywell.Aidc.BarcodeReader/IBarcodeListenerInvoker, DraneRex")]
			void OnBarcodeEvent (global::Com.Honeywell.Aidc.BarcodeReadEvent? p0);

			[Register ("onFailureEvent", "(Lcom/honeywell/aidc/BarcodeFailureEvent;)V", "GetOnFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_Handler:Com.Honeywell.Aidc.BarcodeReader/IBarcodeListenerInvoker, DraneRex")]
			void OnFailureEvent (global::Com.Honeywell.Aidc.BarcodeFailureEvent? p0);
		}

		/// <summary>
		/// Wraps a Java listener object that has no managed peer, and forwards interface calls to
		/// it over JNI.
		/// </summary>
		[Register ("com/honeywell/aidc/BarcodeReader$BarcodeListener", DoNotGenerateAcw=true)]
		internal class IBarcodeListenerInvoker : global::Java.Lang.Object, IBarcodeListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeReader$BarcodeListener", typeof (IBarcodeListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, not the interface. Method
			/// IDs are resolved against it, and Dispose frees it.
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
				// Rejects objects that do not implement the Java listener interface before the
				// base constructor adopts the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.honeywell.aidc.BarcodeReader.BarcodeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the class reference at most once. Zeroing it makes a second Dispose skip
				// the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBarcodeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference before being stored, and the local
				// one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_;
#pragma warning disable 0169
			static Delegate GetOnBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_Handler ()
			{
				// Created once and cached in a static, so the native registration keeps one live
				// delegate target.
				if (cb_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_ == null)
					cb_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_);
				return cb_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_;
			}

			static void n_OnBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Entry point from Java. DoNotTransfer is used because these references belong to
				// the calling JNI frame.
				IBarcodeListener __this = global::Java.Lang.Object.GetObject<IBarcodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// p0 is null when Java passes null, and it is forwarded unchanged.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.BarcodeReadEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBarcodeEvent (p0);
			}

			static Delegate? cb_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_;
			static Delegate GetOnFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_Handler ()
			{
				if (cb_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_ == null)
					cb_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_);
				return cb_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_;
			}

			static void n_OnFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IBarcodeListener __this = global::Java.Lang.Object.GetObject<IBarcodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.BarcodeFailureEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailureEvent (p0);
			}
#pragma warning restore 0169

			IntPtr id_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_;
			public unsafe void OnBarcodeEvent (global::Com.Honeywell.Aidc.BarcodeReadEvent? p0)
			{
				// The method ID is resolved on first use against the object's own class and then
				// reused.
				if (id_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_ == IntPtr.Zero)
					id_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_ = JNIEnv.GetMethodID (class_ref, "onBarcodeEvent", "(Lcom/honeywell/aidc/BarcodeReadEvent;)V");
				JValue* __args = stackalloc JValue [1];
				// A null event becomes a null Java reference. A non-null event supplies its
				// handle.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onBarcodeEvent_Lcom_honeywell_aidc_BarcodeReadEvent_, __args);
			}

			IntPtr id_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_;
			public unsafe void OnFailureEvent (global::Com.Honeywell.Aidc.BarcodeFailureEvent? p0)
			{
				if (id_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_ == IntPtr.Zero)
					id_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_ = JNIEnv.GetMethodID (class_ref, "onFailureEvent", "(Lcom/honeywell/aidc/BarcodeFailureEvent;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onFailureEvent_Lcom_honeywell_aidc_BarcodeFailureEvent_, __args);
			}
		}
	}
}
