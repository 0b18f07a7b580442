/*
 * Wraps a Java RequestContext object as a managed peer, so reading its members runs the Java
 * implementation. Each member makes a virtual JNI call keyed by name and signature through the
 * shared _members table. It then converts the result and takes ownership of any returned local
 * reference. Nothing is cached, so each access makes a new call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/RequestContext", DoNotGenerateAcw=true)]
	internal partial class RequestContextInvoker : global::Galvorio.Torrelio.Network.Inner.Api.RequestContext {

		/// <summary>
		/// Binds to an existing Java object; no Java instance is created.
		/// </summary>
		public RequestContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Holds the cached class and method IDs for the calls below, keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/RequestContext", typeof (RequestContextInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='getChannel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")]
		public override unsafe string Channel {
			get {
				const string __id = "getChannel.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The ! does not check for null. TransferLocalRef lets the conversion free the
			// returned reference after copying the string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='getConnectTimeout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")]
		public override unsafe int ConnectTimeout {
			get {
				const string __id = "getConnectTimeout.()I";

			// The Int32 call returns the value directly, so there is no handle to release.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='request' and count(parameter)=0]"
		[global::Android.Runtime.Register ("request", "()Lcom/galvorio/torrelio/network/httpclient/Request;", "GetRequestHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Request? Request ()
		{
			const string __id = "request.()Lcom/galvorio/torrelio/network/httpclient/Request;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject reuses or creates the managed peer for the returned Java object and takes
			// over the local reference, and a null reference yields null.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='requestFinishedInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestFinishedInfo", "()Lcom/galvorio/torrelio/network/httpclient/RequestFinishedInfo;", "GetRequestFinishedInfoHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo? RequestFinishedInfo ()
		{
			const string __id = "requestFinishedInfo.()Lcom/galvorio/torrelio/network/httpclient/RequestFinishedInfo;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Returns null when Java returns null, and otherwise returns a peer typed as
			// RequestFinishedInfo.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='response' and count(parameter)=0]"
		[global::Android.Runtime.Register ("response", "()Lcom/galvorio/torrelio/network/httpclient/Response;", "GetResponseHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Response? Response ()
		{
			const string __id = "response.()Lcom/galvorio/torrelio/network/httpclient/Response;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='throwable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("throwable", "()Ljava/lang/Throwable;", "GetThrowableHandler")]
		public override unsafe global::Java.Lang.Throwable? Throwable ()
		{
			const string __id = "throwable.()Ljava/lang/Throwable;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java Throwable is returned as an object, not thrown, and a null from Java comes
			// back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
