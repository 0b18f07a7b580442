/*
 * Lets managed code call onReceiveMsg on a Java object that implements the NetworkReceiver
 * interface, and lets Java call back into a managed INetworkReceiver through n_OnReceiveMsg. The
 * constructor checks the handle's Java type and keeps the object's runtime class as a global
 * reference. OnReceiveMsg looks up its method ID against that class on first use and caches it,
 * and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/NetworkReceiver", DoNotGenerateAcw=true)]
	internal partial class INetworkReceiverInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Network.Inner.Api.INetworkReceiver {
		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface. This
		/// instance owns it: it is used for the method ID lookup and as ThresholdClass, and Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		public static new INetworkReceiver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkReceiver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor call, so a handle of the wrong Java type
			// throws before any peer state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.network.inner.api.NetworkReceiver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a second Dispose call finds nothing left to release.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr h = JNIEnv.GetObjectClass (Handle);
			// The class reference from GetObjectClass is local and valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed.
			class_ref = JNIEnv.NewGlobalRef (h);
			JNIEnv.DeleteLocalRef (h);
		}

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

		static Delegate cb_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_;
		IntPtr id_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMsg_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceiveMsg_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceiveMsg_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Entry point for calls from Java. The this pointer and both arguments are wrapped
			// with DoNotTransfer because their references belong to the Java caller.
			global::Galvorio.Torrelio.Network.Inner.Api.INetworkReceiver __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.INetworkReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsg (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnReceiveMsg (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			if (id_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsg", "(Landroid/content/Context;Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReceiveMsg_Landroid_content_Context_Landroid_content_Intent_, __args);
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/NetworkReceiver", typeof (INetworkReceiverInvoker));

	}
}
