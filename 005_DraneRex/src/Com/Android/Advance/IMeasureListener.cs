/*
 * Binds a Java listener interface whose one callback, onDataReceived, takes a double. A .NET class
 * implements IMeasureListener to receive that callback from Java. When Java hands over a listener
 * with no managed peer, IMeasureListenerInvoker wraps it and forwards OnDataReceived back to the
 * Java object. The invoker checks the handle's type on construction, holds a global reference to
 * the object's class for method lookups, and releases that reference on Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Advance
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.advance']/interface[@name='MeasureListener']"
	[global::Android.Runtime.Register ("com/android/advance/MeasureListener", DoNotGenerateAcw=true)]
	internal class IMeasureListenerInvoker : global::Java.Lang.Object, IMeasureListener {

		/// <summary>
		/// Keyed to the Java interface, so java_class_ref names MeasureListener itself rather than
		/// any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/advance/MeasureListener", typeof (IMeasureListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is owned by this
		/// instance, released in Dispose, and used for method lookups.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimarshalmethod-gen should ensure this codepath is not taken.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimarshalmethod-gen should ensure this codepath is not taken.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimarshalmethod-gen should ensure this codepath is not taken.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IMeasureListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMeasureListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement
		/// MeasureListener therefore throws InvalidCastException, naming its real Java class,
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.advance.MeasureListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once; zeroing it makes a repeated Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMeasureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during this call, so it
			// is promoted to a global one and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDataReceived_D;
#pragma warning disable 0169
		static Delegate GetOnDataReceived_DHandler ()
		{
			if (cb_onDataReceived_D == null)
				cb_onDataReceived_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_OnDataReceived_D);
			return cb_onDataReceived_D;
		}

		/// <summary>
		/// Java calls of onDataReceived on a .NET implementation arrive here and are forwarded to
		/// its managed OnDataReceived.
		/// </summary>
		static void n_OnDataReceived_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Advance.IMeasureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDataReceived (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up on the first call and reused afterwards; zero means the ID is not yet
		/// resolved.
		/// </summary>
		IntPtr id_onDataReceived_D;
		public unsafe void OnDataReceived (double p0)
		{
			if (id_onDataReceived_D == IntPtr.Zero)
				id_onDataReceived_D = JNIEnv.GetMethodID (class_ref, "onDataReceived", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java method on the wrapped object, passing the double through unchanged.
			JNIEnv.CallVoidMethod (Handle, id_onDataReceived_D, __args);
		}

	}

	[global::Android.Runtime.Register ("com/android/advance/MeasureListener", DoNotGenerateAcw=true)]
	public interface IMeasureListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The connector names the invoker type and the DraneRex assembly; renaming either one
		/// breaks how Java calls reach .NET implementations.
		/// </summary>
		[Register ("onDataReceived", "(D)V", "GetOnDataReceived_DHandler:Com.Android.Advance.IMeasureListenerInvoker, DraneRex")]
		void OnDataReceived (double p0);

	}
}
