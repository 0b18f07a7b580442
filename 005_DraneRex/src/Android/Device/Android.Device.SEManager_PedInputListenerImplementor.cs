/*
 * Managed listener behind SEManager's PedInput event. Once registered through AddPedInputListener,
 * each Java onChanged call becomes one invocation of Handler with the owning SEManager as sender.
 */
using System;
using Android.Runtime;

namespace Android.Device {
	public partial class SEManager {
		[global::Android.Runtime.Register ("mono/android/device/SEManager_PedInputListenerImplementor")]
		internal sealed class IPedInputListenerImplementor : global::Java.Lang.Object, global::Android.Device.SEManager.IPedInputListener {
			public unsafe IPedInputListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";

				var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			object sender;

			public EventHandler<global::Android.Device.SEManager.PedInputEventArgs>? Handler;

			public void OnChanged (int p0, int p1, byte[]? p2)
			{
				// Copying Handler to a local first means a handler removed on another thread
				// between the null check and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Android.Device.SEManager.PedInputEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Lets the event's remove accessor decide when to unregister the implementor from
			/// Java.
			/// </summary>
			internal static bool __IsEmpty (global::Android.Device.SEManager.IPedInputListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
