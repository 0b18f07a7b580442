using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanBase']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanBase", DoNotGenerateAcw=true)]
	public partial class TorrelioScanBase : global::Java.Lang.Object {

		/// <summary>
		/// Both method wrappers below resolve their Java methods through these members, keyed by
		/// this JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanBase", typeof (TorrelioScanBase));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object. transfer decides who owns the handle.
		/// </summary>
		protected TorrelioScanBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanBase']/method[@name='detailTrans' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("detailTrans", "(Landroid/os/Parcel;)V", "")]
		protected virtual unsafe void DetailTrans (global::Android.OS.Parcel? p0)
		{
			// The finally keeps p0 reachable until the Java call has returned or thrown.
			try {
				// One slot per Java parameter. The buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call is dispatched virtually, so a Java override of detailTrans runs. The
				// key must match the JNI signature exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detailTrans.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Without this, the GC could collect p0 and release its handle while Java still
				// uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanBase']/method[@name='detailTransOut' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("detailTransOut", "(Landroid/os/Parcel;I)V", "")]
		protected virtual unsafe void DetailTransOut (global::Android.OS.Parcel? p0, int p1)
		{
			try {
				// The slots are filled in Java parameter order: the Parcel first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detailTransOut.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Only p0 needs to be kept alive. p1 is passed by value.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
