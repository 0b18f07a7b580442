/*
 * Wraps a Java ProtocolStackManager object as a managed peer. It forwards HostsInConnectionPool to
 * the Java implementation with a fresh JNI call on every read.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='ProtocolStackManager']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/ProtocolStackManager", DoNotGenerateAcw=true)]
	internal partial class ProtocolStackManagerInvoker : global::Galvorio.Torrelio.Network.Inner.Api.ProtocolStackManager {

		/// <summary>
		/// Attaches to an existing Java object; no Java instance is created here.
		/// </summary>
		public ProtocolStackManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/ProtocolStackManager", typeof (ProtocolStackManagerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='ProtocolStackManager']/method[@name='getHostsInConnectionPool' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHostsInConnectionPool", "()Ljava/util/List;", "GetGetHostsInConnectionPoolHandler")]
		public override unsafe global::System.Collections.Generic.IList<string> HostsInConnectionPool {
			get {
				const string __id = "getHostsInConnectionPool.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java List is wrapped rather than copied, and the wrapper takes over the local
			// reference. The ! does not guard against a null list.
			return Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
