using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit']/class[@name='DetailRect']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/DetailRect", DoNotGenerateAcw=true)]
	public partial class DetailRect : global::Java.Lang.Object {

		/// <summary>
		/// The JNI name has to match the Java class exactly. A mismatch does not fail the build; it
		/// fails when the class is first looked up at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/DetailRect", typeof (DetailRect));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of the Java class object for DetailRect, taken from the shared _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Lets the base class tell whether an instance is exactly this bound type or a managed
			// subclass of it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object. transfer decides who owns the
		/// handle.
		/// </summary>
		protected DetailRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
