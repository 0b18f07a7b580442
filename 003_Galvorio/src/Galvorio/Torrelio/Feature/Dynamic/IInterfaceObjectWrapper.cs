using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic']/interface[@name='IObjectWrapper']"
	[Register ("com/galvorio/torrelio/feature/dynamic/IObjectWrapper", "", "Galvorio.Torrelio.Feature.Dynamic.IInterfaceObjectWrapperInvoker")]
	public partial interface IInterfaceObjectWrapper : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IObjectWrapper", DoNotGenerateAcw=true)]
	internal partial class IInterfaceObjectWrapperInvoker : global::Java.Lang.Object, IInterfaceObjectWrapper {

		/// <summary>
		/// Wraps Java objects that implement IObjectWrapper but have no managed implementation. The
		/// JNI name here must match both Register attributes, or member lookups fail at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/IObjectWrapper", typeof (IInterfaceObjectWrapperInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public IInterfaceObjectWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// TransferLocalRef hands the returned local reference to GetObject, which owns and
			// releases it, so no separate delete is needed. A null binder from Java comes back as
			// null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
