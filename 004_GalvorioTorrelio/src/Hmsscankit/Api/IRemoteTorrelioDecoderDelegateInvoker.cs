using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate", DoNotGenerateAcw=true)]
	internal partial class IRemoteTorrelioDecoderDelegateInvoker : global::Java.Lang.Object, IRemoteTorrelioDecoderDelegate {

		/// <summary>
		/// Besides outgoing calls into Java, this invoker carries n_ callbacks through which Java
		/// calls reach a managed implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate", typeof (IRemoteTorrelioDecoderDelegateInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public IRemoteTorrelioDecoderDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The static field caches the delegate, so it is built at most once and stays rooted while
		/// Java holds the native entry point made from it.
		/// </summary>
		static Delegate? cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through method registration rather than from C#, which is why the
		/// unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetDecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			// The cast must match the n_ method's shape: env, this, three references, returning a
			// reference. CreateDelegate wraps it so managed exceptions are reported back to Java
			// instead of escaping across the native boundary.
			if (cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		static IntPtr n_DecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer applies because these handles belong to the Java caller's frame, so
			// the wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.DetailRect> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p2, JniHandleOwnership.DoNotTransfer);
			// A null argument from Java passes through despite the !. The managed result is copied
			// into a new Java array and returned as a local reference that Java then owns.
			return JNIEnv.NewArray (__this.DecodeInBitmap (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		public unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeInBitmap (global::Galvorio.Torrelio.Hmsscankit.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("decodeInBitmap.(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
				// Copies the Java array into a new managed array and frees the returned local
				// reference.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan))!;
			} finally {
				// All three arguments are kept alive until the Java call has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching and marshal shape as the decodeInBitmap handler above.
		/// </summary>
		static Delegate GetDetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		static IntPtr n_DetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.DetailRect> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p2, JniHandleOwnership.DoNotTransfer);
			// As in the decodeInBitmap callback, nulls pass through and the result goes back as a
			// new Java array.
			return JNIEnv.NewArray (__this.DetectWithByteBuffer (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		public unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DetectWithByteBuffer (global::Galvorio.Torrelio.Hmsscankit.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectWithByteBuffer.(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan))!;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
