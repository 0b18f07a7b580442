using System;
using Android.Runtime;
using Java.Interop;

namespace Com.M3.Scannerlib {
	/// <summary>
	/// Lets managed code call a Java listener object that has no managed peer through
	/// IBarcodeListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/m3/scannerlib/BarcodeListener", DoNotGenerateAcw=true)]
	internal class IBarcodeListenerInvoker : global::Java.Lang.Object, IBarcodeListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/m3/scannerlib/BarcodeListener", typeof (IBarcodeListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped instance's class. Method IDs resolve against it, so
		/// calls reach that class's implementation. Dispose releases it.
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
			// Throws InvalidCastException early if the object does not implement the Java listener
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.m3.scannerlib.BarcodeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once. The zeroed field makes repeated Dispose calls
			// skip it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference lasts only for this JNI frame. It is promoted to a global
			// reference before storing, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onBarcode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnBarcode_Ljava_lang_String_Handler ()
		{
			// Cached so that one delegate instance backs the native registration and is not
			// collected.
			if (cb_onBarcode_Ljava_lang_String_ == null)
				cb_onBarcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcode_Ljava_lang_String_);
			return cb_onBarcode_Ljava_lang_String_;
		}

		static void n_OnBarcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.M3.Scannerlib.IBarcodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer is used because the
			// caller owns native_code.
			string? code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			__this.OnBarcode (code);
		}
#pragma warning restore 0169

		IntPtr id_onBarcode_Ljava_lang_String_;
		public unsafe void OnBarcode (string? code)
		{
			if (id_onBarcode_Ljava_lang_String_ == IntPtr.Zero)
				id_onBarcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBarcode", "(Ljava/lang/String;)V");
			// NewString creates a local reference. The finally deletes it even if the Java call
			// throws.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_code);
				JNIEnv.CallVoidMethod (Handle, id_onBarcode_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		static Delegate? cb_onGetSymbology_II;
#pragma warning disable 0169
		static Delegate GetOnGetSymbology_IIHandler ()
		{
			if (cb_onGetSymbology_II == null)
				cb_onGetSymbology_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnGetSymbology_II);
			return cb_onGetSymbology_II;
		}

		/// <summary>
		/// The ints arrive as plain values, so only the receiver needs unwrapping.
		/// </summary>
		static void n_OnGetSymbology_II (IntPtr jnienv, IntPtr native__this, int codeType, int codeLength)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.M3.Scannerlib.IBarcodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetSymbology (codeType, codeLength);
		}
#pragma warning restore 0169

		IntPtr id_onGetSymbology_II;
		public unsafe void OnGetSymbology (int codeType, int codeLength)
		{
			if (id_onGetSymbology_II == IntPtr.Zero)
				id_onGetSymbology_II = JNIEnv.GetMethodID (class_ref, "onGetSymbology", "(II)V");
			// Two slots in the order of the (II)V signature, codeType first and then codeLength.
			// Swapping them would swap the Java arguments without any error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (codeType);
			__args [1] = new JValue (codeLength);
			JNIEnv.CallVoidMethod (Handle, id_onGetSymbology_II, __args);
		}
	}
}
