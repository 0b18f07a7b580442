using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IOnLightCallback']"
	[Register ("com/galvorio/torrelio/hmsscankit/api/IOnLightCallback", "", "Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallbackInvoker")]
	public partial interface IOnLightCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IOnLightCallback", DoNotGenerateAcw=true)]
	internal partial class IOnLightCallbackInvoker : global::Java.Lang.Object, IOnLightCallback {

		/// <summary>
		/// Wraps Java IOnLightCallback instances that have no managed implementation. Keep this JNI
		/// name in step with both Register attributes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IOnLightCallback", typeof (IOnLightCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime calls this with an existing Java handle. transfer says whether the wrapper
		/// now owns that reference.
		/// </summary>
		public IOnLightCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// After TransferLocalRef, GetObject owns the call's local reference, so it is not
			// deleted here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
