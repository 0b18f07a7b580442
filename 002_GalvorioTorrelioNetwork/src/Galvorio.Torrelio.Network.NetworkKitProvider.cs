/*
 * Wraps the Java class com/galvorio/torrelio/network/NetworkKitProvider, a BaseProvider subclass
 * that Java asks for a NetworkKit, an HTTP client builder and a REST client builder. Java calls
 * the three factory methods through static n_* handlers, which find the managed peer and return
 * each created object to Java as a new local reference. A static getter returns the provider
 * object that Java reports through getEnableProvider. The constructor and peer properties follow
 * the same JNI binding pattern as NetworkKit.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKitProvider']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/NetworkKitProvider", DoNotGenerateAcw=true)]
	public abstract class NetworkKitProvider : global::Galvorio.Torrelio.Network.BaseProvider {
		/// <summary>
		/// Binds the Java class name to this type; the static getter, the constructor and the
		/// Threshold properties resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/NetworkKitProvider", typeof (NetworkKitProvider));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKitProvider']/method[@name='getEnableProvider' and count(parameter)=0]"
		public static unsafe global::Galvorio.Torrelio.Network.NetworkKitProvider? EnableProvider {
			// Every read calls Java's static getEnableProvider again and wraps the result, taking
			// ownership of the returned local reference.
			[Register ("getEnableProvider", "()Lcom/galvorio/torrelio/network/NetworkKitProvider;", "")]
			get {
				const string __id = "getEnableProvider.()Lcom/galvorio/torrelio/network/NetworkKitProvider;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKitProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='NetworkKitProvider']/constructor[@name='NetworkKitProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkKitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the method returns early so that no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_createHttpClientBuilder;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first use and caches it; the Register attribute on
		/// CreateHttpClientBuilder names this method.
		/// </summary>
		static Delegate GetCreateHttpClientBuilderHandler ()
		{
			if (cb_createHttpClientBuilder == null)
				cb_createHttpClientBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateHttpClientBuilder);
			return cb_createHttpClientBuilder;
		}

		/// <summary>
		/// Java calls createHttpClientBuilder through this handler, which runs the managed override
		/// on the resolved peer.
		/// </summary>
		static IntPtr n_CreateHttpClientBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.NetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the returned builder, which is the
			// form a JNI method returns an object in.
			return JNIEnv.ToLocalJniHandle (__this.CreateHttpClientBuilder ());
		}
#pragma warning restore 0169

		[Register ("createHttpClientBuilder", "()Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetCreateHttpClientBuilderHandler")]
		public abstract global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder? CreateHttpClientBuilder ();

		static Delegate? cb_createNetworkKit;
#pragma warning disable 0169
		static Delegate GetCreateNetworkKitHandler ()
		{
			if (cb_createNetworkKit == null)
				cb_createNetworkKit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNetworkKit);
			return cb_createNetworkKit;
		}

		static IntPtr n_CreateNetworkKit (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.NetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as the builder handler: run the override, then return a local reference to
			// the resulting NetworkKit.
			return JNIEnv.ToLocalJniHandle (__this.CreateNetworkKit ());
		}
#pragma warning restore 0169

		[Register ("createNetworkKit", "()Lcom/galvorio/torrelio/network/NetworkKit;", "GetCreateNetworkKitHandler")]
		public abstract global::Galvorio.Torrelio.Network.NetworkKit? CreateNetworkKit ();

		static Delegate? cb_createRestClientBuilder;
#pragma warning disable 0169
		static Delegate GetCreateRestClientBuilderHandler ()
		{
			if (cb_createRestClientBuilder == null)
				cb_createRestClientBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateRestClientBuilder);
			return cb_createRestClientBuilder;
		}

		static IntPtr n_CreateRestClientBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.NetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateRestClientBuilder ());
		}
#pragma warning restore 0169

		[Register ("createRestClientBuilder", "()Lcom/galvorio/torrelio/network/restclient/internal/IRestClientBuilder;", "GetCreateRestClientBuilderHandler")]
		public abstract global::Galvorio.Torrelio.Network.Restclient.Internal.IRestClientBuilder? CreateRestClientBuilder ();

		/// <summary>
		/// Raw JNI class handle of NetworkKitProvider, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java reference, with ownership decided by transfer, and passes both to
		/// BaseProvider.
		/// </summary>
		protected NetworkKitProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
