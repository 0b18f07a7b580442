// Stand-in for Android.Content.BroadcastReceiver as the scanner drivers use it: Java delivers a broadcast through onReceive.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/BroadcastReceiver", typeof (BroadcastReceiver));
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public BroadcastReceiver () { }

		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			=> cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnReceive_Landroid_content_Context_Landroid_content_Intent_));

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = Java.Lang.Object.GetObject<BroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceive (Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer), Java.Lang.Object.GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public abstract void OnReceive (Context? context, Intent? intent);
	}
}
