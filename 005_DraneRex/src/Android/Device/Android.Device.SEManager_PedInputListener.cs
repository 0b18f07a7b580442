/*
 * Binds the Java callback interface SEManager$PedInputListener, whose single onChanged(int, int,
 * byte[]) is the listener type taken by SEManager's AddPedInputListener, RemovePedInputListener,
 * GetPinBlock and two GetPinBlockEx overloads. IPedInputListenerInvoker wraps a Java-implemented
 * listener so managed code can call it. Its static n_OnChanged_IIarrayB carries Java calls into
 * any managed implementation, including the implementor behind the PedInput event.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {
	public partial class SEManager {
		/// <summary>
		/// The third Register argument names the invoker used when a Java listener with no managed
		/// peer must be wrapped, as SEManager's callbacks do through GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("android/device/SEManager$PedInputListener", "", "Android.Device.SEManager/IPedInputListenerInvoker")]
		public interface IPedInputListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector names both the invoker and the DraneRex assembly, and both must stay in
			/// step with the actual type and assembly names.
			/// </summary>
			[Register ("onChanged", "(II[B)V", "GetOnChanged_IIarrayBHandler:Android.Device.SEManager/IPedInputListenerInvoker, DraneRex")]
			void OnChanged (int p0, int p1, byte[]? p2);
		}

		[global::Android.Runtime.Register ("android/device/SEManager$PedInputListener", DoNotGenerateAcw=true)]
		internal class IPedInputListenerInvoker : global::Java.Lang.Object, IPedInputListener {

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new IPedInputListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPedInputListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor stores the handle, so an object of the wrong
			/// type never becomes a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.device.SEManager.PedInputListener"));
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
			/// Keeps a global reference to the listener's own class for method lookups; Dispose
			/// releases it.
			/// </summary>
			public IPedInputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onChanged_IIarrayB;
#pragma warning disable 0169
			static Delegate GetOnChanged_IIarrayBHandler ()
			{
				if (cb_onChanged_IIarrayB == null)
					cb_onChanged_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnChanged_IIarrayB);
				return cb_onChanged_IIarrayB;
			}

			/// <summary>
			/// Reached for every managed IPedInputListener, the PedInput implementor included. The
			/// Java array becomes a managed copy, OnChanged runs, and the copy is written back so
			/// element changes reach Java.
			/// </summary>
			static void n_OnChanged_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				IPedInputListener __this = global::Java.Lang.Object.GetObject<IPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnChanged (p0, p1, p2!);
				if (p2 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			IntPtr id_onChanged_IIarrayB;
			/// <summary>
			/// Calls onChanged on the wrapped Java listener, copying p2 in and back as SEManager's
			/// methods do.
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

			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/device/SEManager$PedInputListener", typeof (IPedInputListenerInvoker));
		}
	}
}
