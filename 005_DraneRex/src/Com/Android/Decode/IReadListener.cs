using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode {
	[global::Android.Runtime.Register ("com/android/decode/ReadListener", DoNotGenerateAcw=true)]
	public interface IReadListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The parameter is nullable; a null DecodeResult reaches managed code as null.
		/// </summary>
		[Register ("onRead", "(Lcom/android/decode/DecodeResult;)V", "GetOnRead_Lcom_android_decode_DecodeResult_Handler:Com.Android.Decode.IReadListenerInvoker, DraneRex")]
		void OnRead (global::Com.Android.Decode.IDecodeResult? p0);
	}

	[global::Android.Runtime.Register ("com/android/decode/ReadListener", DoNotGenerateAcw=true)]
	internal class IReadListenerInvoker : global::Java.Lang.Object, IReadListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/ReadListener", typeof (IReadListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.decode.ReadListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation precedes the base constructor, so a handle that is not a ReadListener never
		/// becomes a wrapper.
		/// </summary>
		public IReadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRead_Lcom_android_decode_DecodeResult_;
#pragma warning disable 0169
		/// <summary>
		/// Created once and cached in a static, so the marshalling delegate is not collected while
		/// Java can still call it.
		/// </summary>
		static Delegate GetOnRead_Lcom_android_decode_DecodeResult_Handler ()
		{
			if (cb_onRead_Lcom_android_decode_DecodeResult_ == null)
				cb_onRead_Lcom_android_decode_DecodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRead_Lcom_android_decode_DecodeResult_);
			return cb_onRead_Lcom_android_decode_DecodeResult_;
		}

		static void n_OnRead_Lcom_android_decode_DecodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both wrappers use DoNotTransfer because the references belong to the JNI caller for
			// the duration of the call.
			var __this = global::Java.Lang.Object.GetObject<Com.Android.Decode.IReadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Decode.IDecodeResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRead (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRead_Lcom_android_decode_DecodeResult_;
		public unsafe void OnRead (global::Com.Android.Decode.IDecodeResult? p0)
		{
			// Resolved on first use against the object's runtime class and cached in this
			// instance.
			if (id_onRead_Lcom_android_decode_DecodeResult_ == IntPtr.Zero)
				id_onRead_Lcom_android_decode_DecodeResult_ = JNIEnv.GetMethodID (class_ref, "onRead", "(Lcom/android/decode/DecodeResult;)V");
			// Reserves one argument slot on the stack. A null p0 is passed as a null Java
			// reference.
			JValue* __args = stackalloc JValue [1];
			// p0 must be a Java.Lang.Object subclass, otherwise this cast throws
			// InvalidCastException.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRead_Lcom_android_decode_DecodeResult_, __args);
		}
	}
}
