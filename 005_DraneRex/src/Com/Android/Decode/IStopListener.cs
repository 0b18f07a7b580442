using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode {
	/// <summary>
	/// This is an empty binding interface. The invoker exists so a Java StopListener can be held as
	/// a managed object.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/decode/StopListener", DoNotGenerateAcw=true)]
	public interface IStopListener : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/android/decode/StopListener", DoNotGenerateAcw=true)]
	internal class IStopListenerInvoker : global::Java.Lang.Object, IStopListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/StopListener", typeof (IStopListenerInvoker));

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
			// Checked against the interface class before the wrapper is built; a mismatch throws
			// InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.decode.StopListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class ref is released before base disposal and zeroed, so it is never
			// deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStopListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Each invoker holds its own global class ref until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
