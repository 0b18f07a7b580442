using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IOnErrorCallback']"
	[Register ("com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback", "", "Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallbackInvoker")]
	public partial interface IOnErrorCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback", DoNotGenerateAcw=true)]
	internal partial class IOnErrorCallbackInvoker : global::Java.Lang.Object, IOnErrorCallback {

		/// <summary>
		/// Invoker for Java objects that implement IOnErrorCallback. This JNI name must stay
		/// identical to both Register attributes, or member lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback", typeof (IOnErrorCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public IOnErrorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// With TransferLocalRef, GetObject takes over and releases the returned local
			// reference. A null binder from Java becomes null here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
