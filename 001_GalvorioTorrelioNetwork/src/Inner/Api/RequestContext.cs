/*
 * Declares the managed counterpart of the Java abstract class RequestContext, which exposes a
 * request's channel, connect timeout, request, response, finished-request info and throwable.
 * Managed subclasses can be created from C# and implement these six abstract members. When Java
 * calls one of them on such an object, the matching n_ callback finds the managed peer, calls the
 * override and hands the result back as a JNI value. Each callback's delegate is built once by its
 * Get...Handler method and cached in a static field. RequestContextInvoker covers the opposite
 * direction and calls a Java implementation from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/RequestContext", DoNotGenerateAcw=true)]
	public abstract partial class RequestContext : global::Java.Lang.Object {
		/// <summary>
		/// Returns the Java class reference cached by _members and hides the base class's own
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/RequestContext", typeof (RequestContext));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RequestContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already present, so a peer is never
			// bound to two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for the actual runtime type and links it before the Java
			// constructor runs. Reversing SetHandle and FinishCreateInstance would leave the
			// handle unset while that constructor executes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether its reference is taken over
		/// or copied.
		/// </summary>
		protected RequestContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each cb_ field holds one lazily built delegate, and the static field keeps it reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate? cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Looks up the managed peer with DoNotTransfer because the reference belongs to the Java
		/// caller and must not be freed here.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			// The string from Channel becomes a new Java string local reference that is returned
			// to the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Channel);
		}
#pragma warning restore 0169

		static Delegate? cb_getConnectTimeout;
#pragma warning disable 0169
		static Delegate GetGetConnectTimeoutHandler ()
		{
			if (cb_getConnectTimeout == null)
				cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConnectTimeout);
			return cb_getConnectTimeout;
		}

		static int n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			// An int crosses JNI as a plain value, so the timeout needs no reference handling.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConnectTimeout;
		}
#pragma warning restore 0169

		static Delegate? cb_request;
#pragma warning disable 0169
		static Delegate GetRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Request);
			return cb_request;
		}

		static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the returned peer into a local reference for Java, and a null
			// result becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Request ());
		}
#pragma warning restore 0169

		static Delegate? cb_requestFinishedInfo;
#pragma warning disable 0169
		static Delegate GetRequestFinishedInfoHandler ()
		{
			if (cb_requestFinishedInfo == null)
				cb_requestFinishedInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RequestFinishedInfo);
			return cb_requestFinishedInfo;
		}

		static IntPtr n_RequestFinishedInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RequestFinishedInfo ());
		}
#pragma warning restore 0169

		static Delegate? cb_response;
#pragma warning disable 0169
		static Delegate GetResponseHandler ()
		{
			if (cb_response == null)
				cb_response = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Response);
			return cb_response;
		}

		static IntPtr n_Response (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Response ());
		}
#pragma warning restore 0169

		static Delegate? cb_throwable;
#pragma warning disable 0169
		static Delegate GetThrowableHandler ()
		{
			if (cb_throwable == null)
				cb_throwable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Throwable);
			return cb_throwable;
		}

		static IntPtr n_Throwable (IntPtr jnienv, IntPtr native__this)
		{
			// The same conversion applies to the throwable, so an override returning null gives
			// Java a null Throwable.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Throwable ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute names GetGetChannelHandler, which is how the native callback
		/// above is found for a managed override of this getter.
		/// </summary>
		public abstract string Channel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='getChannel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")] get;
		}

		public abstract int ConnectTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='getConnectTimeout' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='request' and count(parameter)=0]"
		[global::Android.Runtime.Register ("request", "()Lcom/galvorio/torrelio/network/httpclient/Request;", "GetRequestHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Request? Request ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='requestFinishedInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestFinishedInfo", "()Lcom/galvorio/torrelio/network/httpclient/RequestFinishedInfo;", "GetRequestFinishedInfoHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.RequestFinishedInfo? RequestFinishedInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='response' and count(parameter)=0]"
		[global::Android.Runtime.Register ("response", "()Lcom/galvorio/torrelio/network/httpclient/Response;", "GetResponseHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Response? Response ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='RequestContext']/method[@name='throwable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("throwable", "()Ljava/lang/Throwable;", "GetThrowableHandler")]
		public abstract global::Java.Lang.Throwable? Throwable ();

	}
}
