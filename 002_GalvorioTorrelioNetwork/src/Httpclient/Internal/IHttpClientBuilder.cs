using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.internal']/class[@name='IHttpClientBuilder']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder", DoNotGenerateAcw=true)]
	public abstract partial class IHttpClientBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Despite the leading I, this is an abstract class and not an interface. A managed
		/// subclass has to implement every builder step declared here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder", typeof (IHttpClientBuilder));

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
		/// This wraps an existing Java builder. No constructor in this type creates a new Java
		/// instance.
		/// </summary>
		protected IHttpClientBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_addInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_;
#pragma warning disable 0169
		/// <summary>
		/// Each handler delegate is cached after its first lookup, so the delegate Java registered
		/// is never collected while in use.
		/// </summary>
		static Delegate GetAddInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Handler ()
		{
			if (cb_addInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_ == null)
				cb_addInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_);
			return cb_addInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_;
		}

		/// <summary>
		/// Every builder step returns a builder, so calls can chain. The result goes back to Java
		/// as a new local reference, and a null return becomes Java null.
		/// </summary>
		static IntPtr n_AddInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddInterceptor (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java code that chains calls dereferences the returned builder, so a null result breaks
		/// the next call in the chain.
		/// </summary>
		[Register ("addInterceptor", "(Lcom/galvorio/torrelio/network/httpclient/Interceptor;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetAddInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? AddInterceptor (global::Galvorio.Torrelio.Network.Httpclient.Interceptor? p0);

		static Delegate? cb_addNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_;
#pragma warning disable 0169
		static Delegate GetAddNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Handler ()
		{
			if (cb_addNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_ == null)
				cb_addNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_);
			return cb_addNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_;
		}

		static IntPtr n_AddNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The interceptor is wrapped without taking ownership, and a zero handle reaches
			// AddNetworkInterceptor as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddNetworkInterceptor (p0));
		}
#pragma warning restore 0169

		[Register ("addNetworkInterceptor", "(Lcom/galvorio/torrelio/network/httpclient/Interceptor;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetAddNetworkInterceptor_Lcom_galvorio_torrelio_network_httpclient_Interceptor_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? AddNetworkInterceptor (global::Galvorio.Torrelio.Network.Httpclient.Interceptor? p0);

		static Delegate? cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// The built HttpClient goes back as a local reference owned by the Java caller's frame. A
		/// null result reaches Java as null.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		[Register ("build", "()Lcom/galvorio/torrelio/network/httpclient/HttpClient;", "GetBuildHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.HttpClient? Build ();

		static Delegate? cb_cache_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetCache_Ljava_lang_String_JHandler ()
		{
			if (cb_cache_Ljava_lang_String_J == null)
				cb_cache_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_Cache_Ljava_lang_String_J);
			return cb_cache_Ljava_lang_String_J;
		}

		/// <summary>
		/// The second argument arrives as a JNI long, so values beyond int range pass through
		/// intact. The string may be null and is passed on unchanged.
		/// </summary>
		static IntPtr n_Cache_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cache (p0, p1));
		}
#pragma warning restore 0169

		[Register ("cache", "(Ljava/lang/String;J)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetCache_Ljava_lang_String_JHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? Cache (string? p0, long p1);

		static Delegate? cb_callTimeout_I;
#pragma warning disable 0169
		static Delegate GetCallTimeout_IHandler ()
		{
			if (cb_callTimeout_I == null)
				cb_callTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CallTimeout_I);
			return cb_callTimeout_I;
		}

		/// <summary>
		/// The int is passed through unchanged. Nothing on the managed side checks its range or
		/// sign, including zero and negative values.
		/// </summary>
		static IntPtr n_CallTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CallTimeout (p0));
		}
#pragma warning restore 0169

		[Register ("callTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetCallTimeout_IHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? CallTimeout (int p0);

		static Delegate? cb_connectTimeout_I;
#pragma warning disable 0169
		static Delegate GetConnectTimeout_IHandler ()
		{
			if (cb_connectTimeout_I == null)
				cb_connectTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ConnectTimeout_I);
			return cb_connectTimeout_I;
		}

		/// <summary>
		/// This has the same shape as callTimeout. Each timeout step takes its own int, and none of
		/// them limits another here.
		/// </summary>
		static IntPtr n_ConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConnectTimeout (p0));
		}
#pragma warning restore 0169

		[Register ("connectTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetConnectTimeout_IHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? ConnectTimeout (int p0);

		static Delegate? cb_enableQuic_Z;
#pragma warning disable 0169
		static Delegate GetEnableQuic_ZHandler ()
		{
			if (cb_enableQuic_Z == null)
				cb_enableQuic_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableQuic_Z);
			return cb_enableQuic_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is passed on as is.
		/// </summary>
		static IntPtr n_EnableQuic_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnableQuic (p0));
		}
#pragma warning restore 0169

		[Register ("enableQuic", "(Z)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetEnableQuic_ZHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? EnableQuic (bool p0);

		static Delegate? cb_hostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
#pragma warning disable 0169
		static Delegate GetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler ()
		{
			if (cb_hostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ == null)
				cb_hostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HostnameVerifier_Ljavax_net_ssl_HostnameVerifier_);
			return cb_hostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
		}

		/// <summary>
		/// The verifier is looked up as its managed interface peer. A Java implementation without a
		/// managed class still gets a wrapper, and a zero handle gives null.
		/// </summary>
		static IntPtr n_HostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HostnameVerifier (p0));
		}
#pragma warning restore 0169

		[Register ("hostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? HostnameVerifier (global::Javax.Net.Ssl.IHostnameVerifier? p0);

		static Delegate? cb_options_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOptions_Ljava_lang_String_Handler ()
		{
			if (cb_options_Ljava_lang_String_ == null)
				cb_options_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Options_Ljava_lang_String_);
			return cb_options_Ljava_lang_String_;
		}

		/// <summary>
		/// The options string may be null and is forwarded without parsing or checks.
		/// </summary>
		static IntPtr n_Options_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Options (p0));
		}
#pragma warning restore 0169

		[Register ("options", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetOptions_Ljava_lang_String_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? Options (string? p0);

		static Delegate? cb_pingInterval_I;
#pragma warning disable 0169
		static Delegate GetPingInterval_IHandler ()
		{
			if (cb_pingInterval_I == null)
				cb_pingInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PingInterval_I);
			return cb_pingInterval_I;
		}

		static IntPtr n_PingInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PingInterval (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// This uses the same int pass-through as the timeout steps, with no range check on the
		/// managed side.
		/// </summary>
		[Register ("pingInterval", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetPingInterval_IHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? PingInterval (int p0);

		static Delegate? cb_proxy_Ljava_net_Proxy_;
#pragma warning disable 0169
		static Delegate GetProxy_Ljava_net_Proxy_Handler ()
		{
			if (cb_proxy_Ljava_net_Proxy_ == null)
				cb_proxy_Ljava_net_Proxy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Proxy_Ljava_net_Proxy_);
			return cb_proxy_Ljava_net_Proxy_;
		}

		/// <summary>
		/// Proxy and ProxySelector are separate steps. Which one applies when both are set is up to
		/// the implementation.
		/// </summary>
		static IntPtr n_Proxy_Ljava_net_Proxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Proxy (p0));
		}
#pragma warning restore 0169

		[Register ("proxy", "(Ljava/net/Proxy;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetProxy_Ljava_net_Proxy_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? Proxy (global::Java.Net.Proxy? p0);

		static Delegate? cb_proxySelector_Ljava_net_ProxySelector_;
#pragma warning disable 0169
		static Delegate GetProxySelector_Ljava_net_ProxySelector_Handler ()
		{
			if (cb_proxySelector_Ljava_net_ProxySelector_ == null)
				cb_proxySelector_Ljava_net_ProxySelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProxySelector_Ljava_net_ProxySelector_);
			return cb_proxySelector_Ljava_net_ProxySelector_;
		}

		static IntPtr n_ProxySelector_Ljava_net_ProxySelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Net.ProxySelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProxySelector (p0));
		}
#pragma warning restore 0169

		[Register ("proxySelector", "(Ljava/net/ProxySelector;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetProxySelector_Ljava_net_ProxySelector_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? ProxySelector (global::Java.Net.ProxySelector? p0);

		static Delegate? cb_readTimeout_I;
#pragma warning disable 0169
		static Delegate GetReadTimeout_IHandler ()
		{
			if (cb_readTimeout_I == null)
				cb_readTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadTimeout_I);
			return cb_readTimeout_I;
		}

		static IntPtr n_ReadTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadTimeout (p0));
		}
#pragma warning restore 0169

		[Register ("readTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetReadTimeout_IHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? ReadTimeout (int p0);

		static Delegate? cb_retryTimeOnConnectionFailure_I;
#pragma warning disable 0169
		static Delegate GetRetryTimeOnConnectionFailure_IHandler ()
		{
			if (cb_retryTimeOnConnectionFailure_I == null)
				cb_retryTimeOnConnectionFailure_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetryTimeOnConnectionFailure_I);
			return cb_retryTimeOnConnectionFailure_I;
		}

		/// <summary>
		/// The int is forwarded unchanged, so a zero or negative value reaches the implementation
		/// as sent.
		/// </summary>
		static IntPtr n_RetryTimeOnConnectionFailure_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RetryTimeOnConnectionFailure (p0));
		}
#pragma warning restore 0169

		[Register ("retryTimeOnConnectionFailure", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetRetryTimeOnConnectionFailure_IHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? RetryTimeOnConnectionFailure (int p0);

		static Delegate? cb_sslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_;
#pragma warning disable 0169
		static Delegate GetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_Handler ()
		{
			if (cb_sslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_ == null)
				cb_sslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_);
			return cb_sslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_;
		}

		/// <summary>
		/// The socket factory and trust manager arrive together in one call. Either may be null and
		/// is passed on as null.
		/// </summary>
		static IntPtr n_SslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IX509TrustManager> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SslSocketFactory (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides receive both objects in a single step, so they can keep the pair together.
		/// </summary>
		[Register ("sslSocketFactory", "(Ljavax/net/ssl/SSLSocketFactory;Ljavax/net/ssl/X509TrustManager;)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Ljavax_net_ssl_X509TrustManager_Handler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? SslSocketFactory (global::Javax.Net.Ssl.SSLSocketFactory? p0, global::Javax.Net.Ssl.IX509TrustManager? p1);

		static Delegate? cb_writeTimeout_I;
#pragma warning disable 0169
		static Delegate GetWriteTimeout_IHandler ()
		{
			if (cb_writeTimeout_I == null)
				cb_writeTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WriteTimeout_I);
			return cb_writeTimeout_I;
		}

		/// <summary>
		/// The int is forwarded unchanged, like the other timeout steps, and the builder comes back
		/// for chaining.
		/// </summary>
		static IntPtr n_WriteTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteTimeout (p0));
		}
#pragma warning restore 0169

		[Register ("writeTimeout", "(I)Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetWriteTimeout_IHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? WriteTimeout (int p0);
	}
}
