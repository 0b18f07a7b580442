using System;
using Android.Runtime;

namespace Com.Eastaeon.Decoderapi {
	/// <summary>
	/// Java class, registered under the mono/ prefix, that relays each listener callback to a
	/// managed EventHandler. Events are raised with the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/eastaeon/decoderapi/DecoderHelperListenerImplementor")]
	internal sealed class IDecoderHelperListenerImplementor : global::Java.Lang.Object, IDecoderHelperListener {

		object sender;

		/// <summary>
		/// The base receives a zero handle. If a handle is already set, the Java side created this
		/// object and its constructor must not run again. Otherwise the no-argument Java
		/// constructor "()V" is invoked and this peer takes the local reference.
		/// </summary>
		public unsafe IDecoderHelperListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public EventHandler? OnDecodeMultiResultCallbackHandler;

		public void OnDecodeMultiResultCallback ()
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot throw NullReferenceException.
			var __h = OnDecodeMultiResultCallbackHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<DecodeTwoResultCallbackEventArgs>? OnDecodeTwoResultCallbackHandler;

		/// <summary>
		/// Both strings go to the event args unchanged, nulls included.
		/// </summary>
		public void OnDecodeTwoResultCallback (string? p0, string? p1)
		{
			var __h = OnDecodeTwoResultCallbackHandler;
			if (__h != null)
				__h (sender, new DecodeTwoResultCallbackEventArgs (p0, p1));
		}

		public EventHandler? OnDecoderConnectedHandler;

		public void OnDecoderConnected ()
		{
			var __h = OnDecoderConnectedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnDecoderDisconnectedHandler;

		public void OnDecoderDisconnected ()
		{
			var __h = OnDecoderDisconnectedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<DecoderFailedEventArgs>? OnDecoderFailedHandler;

		public void OnDecoderFailed (int p0)
		{
			var __h = OnDecoderFailedHandler;
			if (__h != null)
				__h (sender, new DecoderFailedEventArgs (p0));
		}

		public EventHandler? OnStartDecoderConnectHandler;

		public void OnStartDecoderConnect ()
		{
			var __h = OnStartDecoderConnectHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnStartDecoderDisconnectHandler;

		public void OnStartDecoderDisconnect ()
		{
			var __h = OnStartDecoderDisconnectHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when every one of the seven handler fields is null.
		/// </summary>
		internal static bool __IsEmpty (IDecoderHelperListenerImplementor value)
		{
			return value.OnDecodeMultiResultCallbackHandler == null && value.OnDecodeTwoResultCallbackHandler == null && value.OnDecoderConnectedHandler == null &&
				value.OnDecoderDisconnectedHandler == null && value.OnDecoderFailedHandler == null && value.OnStartDecoderConnectHandler == null &&
				value.OnStartDecoderDisconnectHandler == null;
		}
	}
}
