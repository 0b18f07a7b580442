using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IOnResultCallback']"
	[Register ("com/galvorio/torrelio/hmsscankit/api/IOnResultCallback", "", "Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallbackInvoker")]
	public partial interface IOnResultCallback : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IOnResultCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.ml.scan.TorrelioScan[]']]"
		[Register ("onResult", "([Lcom/galvorio/torrelio/ml/scan/TorrelioScan;)V", "GetOnResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_Handler:Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallbackInvoker, Galvorio.Torrelio.Scan")]
		void OnResult (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]? p0);
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IOnResultCallback", DoNotGenerateAcw=true)]
	internal partial class IOnResultCallbackInvoker : global::Java.Lang.Object, IOnResultCallback {

		/// <summary>
		/// Invoker for Java IOnResultCallback objects. The connector string on OnResult names this
		/// type and its assembly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IOnResultCallback", typeof (IOnResultCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public IOnResultCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_onResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_;
#pragma warning disable 0169
		/// <summary>
		/// This method is found by name through the connector string in the Register attribute on
		/// OnResult. Renaming it breaks dispatch from Java to managed code.
		/// </summary>
		static Delegate GetOnResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_Handler ()
		{
			if (cb_onResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_ == null)
				cb_onResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_);
			return cb_onResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_;
		}

		static void n_OnResult_arrayLcom_galvorio_torrelio_ml_scan_TorrelioScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array. With DoNotTransfer, the Java array
			// reference stays with the caller.
			var p0 = (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		public unsafe void OnResult (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]? p0)
		{
			// Marshals p0 into a new Java array held as a local reference. The reference is
			// deleted in finally even if the call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Changes Java makes to the array elements are not copied back into p0 after the
				// call.
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onResult.([Lcom/galvorio/torrelio/ml/scan/TorrelioScan;)V", this, __args);
			} finally {
				// The reference is released here because nothing else holds this array reference.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}
	}
}
