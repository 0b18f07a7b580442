/*
 * Binds the Java interface SEManager$OperationPedInputListener, which extends PedInputListener
 * with handleResult(int, int, Bundle). IOperationPedInputListener is the managed face;
 * IOperationPedInputListenerInvoker wraps a Java object that implements it. The invoker checks the
 * object's type when built, holds a global reference to its class and looks up each Java method on
 * first use. Its static n_ callbacks run the other way, turning a Java call into a call on the
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	public partial class SEManager
	{
		/// <summary>
		/// The connector strings name the DraneRex assembly, so renaming the assembly breaks the
		/// lookup of the invoker's handlers.
		/// </summary>
		[global::Android.Runtime.Register ("android/device/SEManager$OperationPedInputListener", "", "Android.Device.SEManager/IOperationPedInputListenerInvoker")]
		public interface IOperationPedInputListener : IPedInputListener, IJavaObject, IJavaPeerable
		{
			/// <summary>
			/// The Bundle crosses by handle, so an implementation sees the same Java Bundle, not a
			/// copy of its entries.
			/// </summary>
			[Register ("handleResult", "(IILandroid/os/Bundle;)V", "GetHandleResult_IILandroid_os_Bundle_Handler:Android.Device.SEManager/IOperationPedInputListenerInvoker, DraneRex")]
			void HandleResult (int p0, int p1, global::Android.OS.Bundle p2);
		}

		[global::Android.Runtime.Register ("android/device/SEManager$OperationPedInputListener", DoNotGenerateAcw=true)]
		internal class IOperationPedInputListenerInvoker : global::Java.Lang.Object, IOperationPedInputListener {

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike SEManager, the threshold class is the actual class of the wrapped object,
			/// read in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;
			IntPtr id_handleResult_IILandroid_os_Bundle_;
			public static new IOperationPedInputListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOperationPedInputListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any field is set. A handle whose
			/// object does not implement the Java interface is rejected with InvalidCastException,
			/// and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.device.SEManager.OperationPedInputListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference and zeroes the field, so a second Dispose finds
			/// nothing to delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference valid only in the current native frame, so
			/// it is promoted to a global reference for class_ref and the local one is deleted at
			/// once.
			/// </summary>
			public IOperationPedInputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_handleResult_IILandroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetHandleResult_IILandroid_os_Bundle_Handler ()
			{
				if (cb_handleResult_IILandroid_os_Bundle_ == null)
					cb_handleResult_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_HandleResult_IILandroid_os_Bundle_);
				return cb_handleResult_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Entry point when Java calls handleResult on a managed implementation; the Bundle is
			/// wrapped, not copied, so nothing is written back.
			/// </summary>
			static void n_HandleResult_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				IOperationPedInputListener __this = global::Java.Lang.Object.GetObject<IOperationPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.HandleResult (p0, p1, p2!);
			}
#pragma warning restore 0169

			IntPtr id_onChanged_IIarrayB;
			static Delegate? cb_onChanged_IIarrayB;
#pragma warning disable 0169
			static Delegate GetOnChanged_IIarrayBHandler ()
			{
				if (cb_onChanged_IIarrayB == null)
					cb_onChanged_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnChanged_IIarrayB);
				return cb_onChanged_IIarrayB;
			}

			static void n_OnChanged_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				IOperationPedInputListener __this = global::Java.Lang.Object.GetObject<IOperationPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnChanged (p0, p1, p2!);
				if (p2 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per invoker and resolved against class_ref on first call;
			/// later calls skip the lookup.
			/// </summary>
			public unsafe void HandleResult (int p0, int p1, global::Android.OS.Bundle? p2)
			{
				if (id_handleResult_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_handleResult_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "handleResult", "(IILandroid/os/Bundle;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_handleResult_IILandroid_os_Bundle_, __args);
			}

			/// <summary>
			/// Copies p2 into a Java array, calls Java, then copies it back and releases the Java
			/// array, but only when p2 was not null.
			/// </summary>
			public unsafe void OnChanged (int p0, int p1, byte[]? p2)
			{
				if (id_onChanged_IIarrayB == IntPtr.Zero)
					id_onChanged_IIarrayB = JNIEnv.GetMethodID (class_ref, "onChanged", "(II[B)V");
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_onChanged_IIarrayB, __args);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/device/SEManager$OperationPedInputListener", typeof (IOperationPedInputListenerInvoker));
		}
	}
}
