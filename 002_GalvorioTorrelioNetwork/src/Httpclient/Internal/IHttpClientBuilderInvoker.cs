using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient.Internal {

	/// <summary><para> Provides builder methods to build {@code com.galvorio.torrelio.network.httpclient.HttpClient}. </para><para></para></summary>
	/// <java-name>com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder", DoNotGenerateAcw=true)]
	internal class IHttpClientBuilderInvoker : global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder {
		/// <summary>
		/// All calls in this class share this member table. Each method ID is looked up by the name
		/// and JNI signature in its __id string, so that string must match the Java method exactly
		/// or the call fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder", typeof (IHttpClientBuilderInvoker));

		/// <summary>
		/// This wraps a Java object that already exists. Transfer says whether this instance takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		public IHttpClientBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// The runtime compares this type with the instance's own type to choose virtual or
		/// non-virtual dispatch on the Java side.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		///  Adds an interceptor.
		/// </summary>
		/// <java-name>addInterceptor</java-name>
		[Register ("addInterceptor", "(Lcom/galvorio/torrelio/network/httpclient/Interceptor;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetAddInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? AddInterceptor (global::Galvorio.Torrelio.Network.Httpclient.Interceptor? p0)
		{
			const string __id = "addInterceptor.(Lcom/galvorio/torrelio/network/httpclient/Interceptor;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			// The try/finally only keeps p0 alive. It releases nothing, because p0 stays owned by
			// the caller.
			try {
				// The argument buffer lives on the stack and is valid only during this call. Its
				// length must equal the parameter count in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null interceptor reaches Java as a null reference. Nothing is checked here, so
				// rejecting null is left to the Java builder.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				// TransferLocalRef hands the returned local reference to GetObject, which takes it
				// over. If Java returns null, the result is a null builder.
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// This keeps p0 reachable until the Java call has returned. Without it, p0 could
				// be collected and its Java handle released while the call is still reading it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		///  Adds a network interceptor.
		/// </summary>
		/// <java-name>addNetworkInterceptor</java-name>
		[Register ("addNetworkInterceptor", "(Lcom/galvorio/torrelio/network/httpclient/Interceptor;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetAddNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? AddNetworkInterceptor (global::Galvorio.Torrelio.Network.Httpclient.Interceptor? p0)
		{
			const string __id = "addNetworkInterceptor.(Lcom/galvorio/torrelio/network/httpclient/Interceptor;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			// The pattern matches AddInterceptor, and only the Java method name differs. Swapping
			// the two __id strings would silently register interceptors at the other stage.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>Creates a new {@code com.galvorio.torrelio.network.httpclient.HttpClient} according to the settings of the builder. </para>
		/// </summary>
		/// <returns>
		///  Returns an object of type HttpClient.
		/// </returns>
		/// <java-name>build</java-name>
		[Register ("build", "()Lcom/galvorio/torrelio/network/httpclient/HttpClient;", "GetBuildHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.HttpClient? Build ()
		{
			const string __id = "build.()Lcom/galvorio/torrelio/network/httpclient/HttpClient;";
			// build takes no arguments, so null is passed in place of an argument buffer.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.HttpClient> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets a specified cache directory and size for an HTTP response cache.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>cache</java-name>
		[Register ("cache", "(Ljava/lang/String;J)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetCache_Ljava_lang_String_JHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? Cache (string? p0, long p1)
		{
			const string __id = "cache.(Ljava/lang/String;J)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			// A null directory becomes a Java null. The local reference created here must be freed
			// in the finally block, even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 is passed as a Java long (J), so sizes beyond the int range arrive whole.
				__args [1] = new JniArgumentValue (p1);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// This runs on success and on failure, so the string's local reference never
				// outlives the call. Local reference tables are small, and leaks here add up
				// across repeated builder calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		///  Sets a default timeout for complete calls.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>callTimeout</java-name>
		[Register ("callTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetCallTimeout_IHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? CallTimeout (int p0)
		{
			const string __id = "callTimeout.(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			// Primitive arguments need no keep-alive and no cleanup, which is why the int and bool
			// setters have no try block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is passed unchanged. Zero, negative and very large values are not checked here,
			// so their meaning is up to the Java builder.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets a default timeout for new connections.
		/// <para>This method is used to set a timeout for establishing a communication connection between the HTTP client and the Internet.</para>
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>connectTimeout</java-name>
		[Register ("connectTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetConnectTimeout_IHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? ConnectTimeout (int p0)
		{
			const string __id = "connectTimeout.(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets whether to enable the QUIC protocol.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>enableQuic</java-name>
		[Register ("enableQuic", "(Z)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetEnableQuic_ZHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? EnableQuic (bool p0)
		{
			const string __id = "enableQuic.(Z)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool maps directly to a Java boolean (Z).
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets the verification to determine whether the host name is in the expected verification range when HttpClient establishes a connection through HTTPS.
		/// <para>This method is used to set a HostnameVerifier used to determine whether the URL hostname and server certificate match during HTTPS connection.</para>
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>hostnameVerifier</java-name>
		[Register ("hostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? HostnameVerifier (global::Javax.Net.Ssl.IHostnameVerifier? p0)
		{
			const string __id = "hostnameVerifier.(Ljavax/net/ssl/HostnameVerifier;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null verifier is forwarded as a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>options</java-name>
		[Register ("options", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetOptions_Ljava_lang_String_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? Options (string? p0)
		{
			const string __id = "options.(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			// Strings are handled as in Cache: null becomes a Java null, and the local reference
			// is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		///  Sets an interval for sending ping messages.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>pingInterval</java-name>
		[Register ("pingInterval", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetPingInterval_IHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? PingInterval (int p0)
		{
			const string __id = "pingInterval.(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets the proxy server.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>proxy</java-name>
		[Register ("proxy", "(Ljava/net/Proxy;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetProxy_Ljava_net_Proxy_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? Proxy (global::Java.Net.Proxy? p0)
		{
			const string __id = "proxy.(Ljava/net/Proxy;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null proxy is forwarded as a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		///  Sets the proxy server selection policy for the connection.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>proxySelector</java-name>
		[Register ("proxySelector", "(Ljava/net/ProxySelector;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetProxySelector_Ljava_net_ProxySelector_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? ProxySelector (global::Java.Net.ProxySelector? p0)
		{
			const string __id = "proxySelector.(Ljava/net/ProxySelector;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null selector is forwarded as a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		///  Sets a default read timeout for new connections.
		/// <para>This method is used to set a timeout for reading data from a communication connection between HTTP client and the Internet.</para>
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>readTimeout</java-name>
		[Register ("readTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetReadTimeout_IHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? ReadTimeout (int p0)
		{
			const string __id = "readTimeout.(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets the retry policy when the connection fails.
		/// <para>This method is used to specify the number of retries when the HTTP client fails to connect to the Internet.</para>
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>retryTimeOnConnectionFailure</java-name>
		[Register ("retryTimeOnConnectionFailure", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetRetryTimeOnConnectionFailure_IHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? RetryTimeOnConnectionFailure (int p0)
		{
			const string __id = "retryTimeOnConnectionFailure.(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The retry count is passed unchanged, and any limit on it lies on the Java side.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Sets the HTTPS connection factory {@code javax.net.ssl.SSLSocketFactory}.
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>sslSocketFactory</java-name>
		[Register ("sslSocketFactory", "(Ljavax/net/ssl/SSLSocketFactory;Ljavax/net/ssl/X509TrustManager;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_Handler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? SslSocketFactory (global::Javax.Net.Ssl.SSLSocketFactory? p0, global::Javax.Net.Ssl.IX509TrustManager? p1)
		{
			const string __id = "sslSocketFactory.(Ljavax/net/ssl/SSLSocketFactory;Ljavax/net/ssl/X509TrustManager;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			try {
				// The two slots follow the JNI signature order: the socket factory first, then the
				// trust manager. Reordering them breaks the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder __result;
				__result = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder>
				 (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// Both arguments are kept alive, because the Java call reads both handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		///  Sets a default write timeout for new connections.
		/// <para>This method is used to set a timeout for sending data from a communication connection between the HTTP client and the Internet.</para>
		/// </summary>
		/// <returns>
		///  Returns a {@code com.galvorio.torrelio.network.httpclient.internal.IHttpClientBuilder} instance.
		/// </returns>
		/// <java-name>writeTimeout</java-name>
		[Register ("writeTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetWriteTimeout_IHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? WriteTimeout (int p0)
		{
			const string __id = "writeTimeout.(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
