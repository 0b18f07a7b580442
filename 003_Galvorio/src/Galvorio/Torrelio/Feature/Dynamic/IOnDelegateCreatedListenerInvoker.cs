using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/OnDelegateCreatedListener", DoNotGenerateAcw=true)]
	internal partial class IOnDelegateCreatedListenerInvoker : global::Java.Lang.Object, IOnDelegateCreatedListener {

		/// <summary>
		/// Invoker for Java OnDelegateCreatedListener objects that have no managed implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/OnDelegateCreatedListener", typeof (IOnDelegateCreatedListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public IOnDelegateCreatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_;
#pragma warning disable 0169
		static Delegate GetOnDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_Handler ()
		{
			if (cb_onDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_ == null)
				cb_onDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_);
			return cb_onDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_;
		}

		/// <summary>
		/// The Java parameter is a LifecycleDelegate, but it is unwrapped here only as
		/// Java.Lang.Object. The listener therefore receives the base wrapper type rather than an
		/// ILifecycleDelegate.
		/// </summary>
		static void n_OnDelegateCreated_Lcom_galvorio_torrelio_feature_dynamic_LifecycleDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IOnDelegateCreatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDelegateCreated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The handle is passed without checking it against the LifecycleDelegate type in the
		/// signature. A null p0 goes through as a Java null.
		/// </summary>
		public unsafe void OnDelegateCreated (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDelegateCreated.(Lcom/galvorio/torrelio/feature/dynamic/LifecycleDelegate;)V", this, __args);
			} finally {
				// Keeps p0's wrapper alive until the Java call returns, so its handle stays valid.
				GC.KeepAlive (p0);
			}
		}
	}
}
