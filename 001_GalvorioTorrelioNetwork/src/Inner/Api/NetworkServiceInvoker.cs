using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/NetworkService", DoNotGenerateAcw=true)]
	internal partial class NetworkServiceInvoker : global::Galvorio.Torrelio.Network.Inner.Api.NetworkService {

		/// <summary>
		/// This wraps a Java NetworkService that has no managed subclass. Each abstract member
		/// forwards back to the Java implementation.
		/// </summary>
		public NetworkServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The table is keyed to the invoker type, so ThresholdType reports NetworkServiceInvoker
		/// rather than NetworkService.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/NetworkService", typeof (NetworkServiceInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")]
		public override unsafe string? ServiceName {
			get {
				// The method is looked up by the key "name.signature". TransferLocalRef makes
				// GetString release the returned local reference, so it must not be deleted again
				// here.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getServiceName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")]
		public override unsafe string? ServiceType {
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getServiceType.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
		public override unsafe string? Version {
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getVersion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("onCreate", "(Landroid/content/Context;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1)
		{
			try {
				// Two argument slots live on the stack for the duration of the call. A null
				// Context or Bundle is passed to Java as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((((object) p1) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCreate.(Landroid/content/Context;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// This keeps both wrappers alive until the Java call has returned, so their
				// handles stay valid for the whole call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("onDestroy", "(Landroid/content/Context;)V", "GetOnDestroy_Landroid_content_Context_Handler")]
		public override unsafe void OnDestroy (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
