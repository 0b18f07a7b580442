using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLAnalyzer']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer", DoNotGenerateAcw=true)]
	public abstract partial class MLAnalyzer : global::Java.Lang.Object {

		/// <summary>
		/// The invoker below registers under the same Java class name with its own managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer", typeof (MLAnalyzer));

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
		/// Wraps a Java object. transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected MLAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLAnalyzer']/method[@name='analyseFrame' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLFrame']]"
		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "")]
		public abstract global::Android.Util.SparseArray? AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0);
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer", DoNotGenerateAcw=true)]
	internal partial class MLAnalyzerInvoker : MLAnalyzer {

		/// <summary>
		/// This uses the same Java class as MLAnalyzer but maps it to the concrete invoker. A Java
		/// instance of the abstract class can then be wrapped, since MLAnalyzer itself cannot be
		/// instantiated.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer", typeof (MLAnalyzerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// This constructor is public so the runtime can build the invoker when wrapping a Java
		/// MLAnalyzer that has no more specific managed type.
		/// </summary>
		public MLAnalyzerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "")]
		public override unsafe global::Android.Util.SparseArray? AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			try {
				// One slot for the single MLFrame parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call goes through the abstract-method path. The string must match the JNI
				// name and signature of analyseFrame.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which frees
				// it. A null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java has finished with its handle, including when the call
				// throws.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
