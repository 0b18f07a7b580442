using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='ResponseBody']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/ResponseBody", DoNotGenerateAcw=true)]
	public partial class ResponseBody : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name must match the Java type. Any mismatch breaks every lookup that
		/// ResponseBody performs through this member table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/ResponseBody", typeof (ResponseBody));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java ResponseBody. The transfer value decides
		/// whether the wrapper owns the incoming reference.
		/// </summary>
		protected ResponseBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
