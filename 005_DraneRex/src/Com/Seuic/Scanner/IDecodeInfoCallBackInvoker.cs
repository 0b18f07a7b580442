using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	/// <summary>
	/// Forwards calls to a Java callback object that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/seuic/scanner/DecodeInfoCallBack", DoNotGenerateAcw=true)]
	internal class IDecodeInfoCallBackInvoker : global::Java.Lang.Object, IDecodeInfoCallBack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/DecodeInfoCallBack", typeof (IDecodeInfoCallBackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, used for method lookups and freed in
		/// Dispose.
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
			// Rejects objects that do not implement the Java callback interface before the handle
			// is adopted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.seuic.scanner.DecodeInfoCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once. Zeroing it guards repeated Dispose calls.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDecodeInfoCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global reference so it survives past this
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_;
#pragma warning disable 0169
		static Delegate GetOnDecodeComplete_Lcom_seuic_scanner_DecodeInfo_Handler ()
		{
			// One cached delegate keeps the native registration target alive.
			if (cb_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_ == null)
				cb_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDecodeComplete_Lcom_seuic_scanner_DecodeInfo_);
			return cb_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_;
		}

		static void n_OnDecodeComplete_Lcom_seuic_scanner_DecodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Seuic.Scanner.IDecodeInfoCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// result is null when Java passes null, and it is handed on unchanged.
			var result = global::Java.Lang.Object.GetObject<global::Com.Seuic.Scanner.DecodeInfo> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeComplete (result);
		}
#pragma warning restore 0169

		IntPtr id_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_;
		public unsafe void OnDecodeComplete (DecodeInfo? result)
		{
			// The method ID is looked up once per invoker on the concrete class and then cached.
			if (id_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_ == IntPtr.Zero)
				id_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_ = JNIEnv.GetMethodID (class_ref, "onDecodeComplete", "(Lcom/seuic/scanner/DecodeInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the DecodeInfo peer itself, and JValue takes its Java handle from it.
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (Handle, id_onDecodeComplete_Lcom_seuic_scanner_DecodeInfo_, __args);
		}
	}
}
