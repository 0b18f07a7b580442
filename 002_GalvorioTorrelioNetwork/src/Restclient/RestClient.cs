using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Restclient {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='RestClient']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/RestClient", DoNotGenerateAcw=true)]
	public partial class RestClient : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name must match the Java RestClient class exactly. Every peer and type lookup
		/// resolves through this cached member table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/RestClient", typeof (RestClient));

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
		/// The runtime calls this to wrap a Java RestClient that already exists. The transfer value
		/// decides ownership of the reference.
		/// </summary>
		protected RestClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
