using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seuic.Scanner {
	/// <summary>
	/// Forwards status callbacks to a Java object that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/seuic/scanner/StatusCallBack", DoNotGenerateAcw=true)]
	internal class IStatusCallBackInvoker : global::Java.Lang.Object, IStatusCallBack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seuic/scanner/StatusCallBack", typeof (IStatusCallBackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. Method IDs resolve against it, and
		/// Dispose releases it.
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
			// Throws InvalidCastException early when the object does not implement the Java status
			// callback interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.seuic.scanner.StatusCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global reference at most once. The zeroed field makes a second Dispose
			// skip it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatusCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this JNI frame, so it is kept as a global
			// reference instead.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onStatusCallBack_II;
#pragma warning disable 0169
		static Delegate GetOnStatusCallBack_IIHandler ()
		{
			// Cached once so the native registration keeps a single live delegate.
			if (cb_onStatusCallBack_II == null)
				cb_onStatusCallBack_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnStatusCallBack_II);
			return cb_onStatusCallBack_II;
		}

		static void n_OnStatusCallBack_II (IntPtr jnienv, IntPtr native__this, int type, int value)
		{
			// Only the receiver needs unwrapping, because type and value arrive as plain ints.
			var __this = global::Java.Lang.Object.GetObject<Com.Seuic.Scanner.IStatusCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStatusCallBack (type, value);
		}
#pragma warning restore 0169

		IntPtr id_onStatusCallBack_II;
		public unsafe void OnStatusCallBack (int type, int value)
		{
			// Resolved on first call against the concrete class, then reused.
			if (id_onStatusCallBack_II == IntPtr.Zero)
				id_onStatusCallBack_II = JNIEnv.GetMethodID (class_ref, "onStatusCallBack", "(II)V");
			// The slot order must follow the (II)V signature, type first and then value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_onStatusCallBack_II, __args);
		}
	}
}
