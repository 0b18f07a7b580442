using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader", DoNotGenerateAcw=true)]
	internal partial class IDynamicLoaderInvoker : global::Java.Lang.Object, IDynamicLoader {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/IDynamicLoader", typeof (IDynamicLoaderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// This wraps a Java IDynamicLoader that has no managed implementation. Handle ownership
		/// follows the transfer value.
		/// </summary>
		public IDynamicLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetLoad_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_Load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// This callback runs when Java calls load(). The references are borrowed, hence
		/// DoNotTransfer. The string is copied into a managed string before Load runs.
		/// </summary>
		static IntPtr n_Load_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Ljava_lang_String_ILcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IDynamicLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The result returns to Java as a new local reference, and a null result becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Load (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		public unsafe Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? Load (Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p0, string? p1, int p2, Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper? p3)
		{
			// The Java string is created before the try block, so the finally block always deletes
			// it, including when the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The four slots follow the signature order: wrapper, string, int, wrapper. The
				// int is passed by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// This key must match the Java load signature exactly, including the int and the
				// return type.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("load.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Ljava/lang/String;ILcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The wrappers p0 and p3 stay reachable until the call ends. The string's Java
				// copy is owned here, so it is freed explicitly rather than kept alive.
				GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p3);
			}
		}
	}
}
