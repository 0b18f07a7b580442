using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	/// <summary>
	/// Binds the Java interface com.seuic.scanner.VideoCallBack. DoNotGenerateAcw means no Java
	/// wrapper class is generated for this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/seuic/scanner/VideoCallBack", DoNotGenerateAcw=true)]
	internal class IVideoCallBackInvoker : global::Java.Lang.Object, IVideoCallBack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/VideoCallBack", typeof (IVideoCallBackInvoker));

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

		/// <summary>
		/// Rejects a handle that is not an instance of the Java interface, before the base
		/// constructor takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.seuic.scanner.VideoCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor. It is zeroed so that a
			// second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame. A
			// global reference is kept for later method ID lookups, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onVideoCallBack_IIarrayB;
#pragma warning disable 0169
		static Delegate GetOnVideoCallBack_IIarrayBHandler ()
		{
			if (cb_onVideoCallBack_IIarrayB == null)
				cb_onVideoCallBack_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_OnVideoCallBack_IIarrayB);
			return cb_onVideoCallBack_IIarrayB;
		}

		/// <summary>
		/// Entry point for calls from Java. The byte array is wrapped without taking ownership and
		/// copied back after the handler returns, so changes the handler makes to pixels reach the
		/// Java array.
		/// </summary>
		static bool n_OnVideoCallBack_IIarrayB (IntPtr jnienv, IntPtr native__this, int w, int h, IntPtr native_pixels)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Seuic.Scanner.IVideoCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pixels = (byte[]?) JNIEnv.GetArray (native_pixels, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.OnVideoCallBack (w, h, pixels);
			if (pixels != null)
				JNIEnv.CopyArray (pixels, native_pixels);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onVideoCallBack_IIarrayB;
		public unsafe bool OnVideoCallBack (int w, int h, byte[]? pixels)
		{
			// The method ID is looked up on the first call and cached per instance.
			if (id_onVideoCallBack_IIarrayB == IntPtr.Zero)
				id_onVideoCallBack_IIarrayB = JNIEnv.GetMethodID (class_ref, "onVideoCallBack", "(II[B)Z");
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (w);
				__args [1] = new JValue (h);
				__args [2] = new JValue (native_pixels);
				return JNIEnv.CallBooleanMethod (Handle, id_onVideoCallBack_IIarrayB, __args);
			} finally {
				// After the Java call, changes Java made to the array are copied back into pixels.
				// When pixels is null, both the copy and the local reference delete are skipped.
				if (pixels != null) {
					JNIEnv.CopyArray (native_pixels, pixels);
					JNIEnv.DeleteLocalRef (native_pixels);
				}
			}
		}
	}
}
