using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Exception {

	/// <summary>
	/// This wraps Java NetworkInternalException instances that reach managed code without a more
	/// specific managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/exception/NetworkInternalException", DoNotGenerateAcw=true)]
	internal class NetworkInternalExceptionInvoker : global::Galvorio.Torrelio.Network.Exception.NetworkInternalException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/exception/NetworkInternalException", typeof (NetworkInternalExceptionInvoker));
		public NetworkInternalExceptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// These members are hidden from the debugger and editor listings because only the runtime
		/// uses them, not callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
