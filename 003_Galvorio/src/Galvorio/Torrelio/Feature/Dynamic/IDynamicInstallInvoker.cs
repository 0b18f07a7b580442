using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IDynamicInstall", DoNotGenerateAcw=true)]
	internal partial class IDynamicInstallInvoker : global::Java.Lang.Object, IDynamicInstall {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/IDynamicInstall", typeof (IDynamicInstallInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// This wraps a Java object that implements IDynamicInstall but has no managed
		/// implementation. Handle ownership follows the transfer value.
		/// </summary>
		public IDynamicInstallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_install_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetInstall_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_Handler ()
		{
			if (cb_install_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_ == null)
				cb_install_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Install_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_);
			return cb_install_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_;
		}

		/// <summary>
		/// This callback runs when Java calls install(). Its arguments are borrowed, so
		/// DoNotTransfer leaves their local references with the caller.
		/// </summary>
		static IntPtr n_Install_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IDynamicInstall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The returned Bundle is handed to Java as a fresh local reference, and a null Bundle
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Install (p0, p1));
		}
#pragma warning restore 0169

		public unsafe global::Android.OS.Bundle? Install (Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, global::Android.OS.Bundle? p1)
		{
			try {
				// There are two slots in the order of the Java signature. A null managed argument
				// is passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key string must match the Java install signature exactly, or the method
				// lookup fails.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("install.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Landroid/os/Bundle;)Landroid/os/Bundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These keep the managed wrappers reachable until the Java call returns. Without
				// them the GC could collect the wrappers and release their handles while Java
				// still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
