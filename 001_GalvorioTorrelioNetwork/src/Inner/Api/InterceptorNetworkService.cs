/*
 * Binds the abstract Java class InterceptorNetworkService, a NetworkService that supplies an
 * Interceptor and a flag, in both directions. A managed subclass overrides Interceptor and
 * IsNetworkInterceptor. When Java calls getInterceptor or isNetworkInterceptor, the handler named
 * in each Register attribute returns a cached delegate to an n_ method, which finds the managed
 * peer and returns its value. InterceptorNetworkServiceInvoker covers a Java object with no
 * managed override. It forwards each abstract member, including ServiceName, ServiceType, Version,
 * OnCreate and OnDestroy from NetworkService, to the Java object by signature through its own
 * _members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/InterceptorNetworkService", DoNotGenerateAcw=true)]
	public abstract partial class InterceptorNetworkService : global::Galvorio.Torrelio.Network.Inner.Api.NetworkService {
		/// <summary>
		/// This is resolved through _members on every read, so it matches the Java class named in
		/// the field at the end of the class. The new modifier hides the base class's member of the
		/// same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected InterceptorNetworkService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe InterceptorNetworkService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set here, a Java object is already bound to this peer, so the
			// constructor returns rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance gets this.GetType(), the runtime subclass, because the
				// abstract class itself cannot be instantiated. The handle must be set before
				// FinishCreateInstance runs the Java constructor on this peer, and
				// TransferLocalRef hands the local reference to the peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_getInterceptor;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetInterceptorHandler ()
		{
			// The delegate is built on the first request and cached in the static field, so later
			// requests reuse it.
			if (cb_getInterceptor == null)
				cb_getInterceptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterceptor);
			return cb_getInterceptor;
		}

		static IntPtr n_GetInterceptor (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java. It finds the managed peer for the Java this pointer without taking
			// ownership, then returns the managed Interceptor to the Java caller as a local
			// reference.
			global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Interceptor);
		}
#pragma warning restore 0169

		public abstract global::Galvorio.Torrelio.Network.Httpclient.Interceptor Interceptor {
			[Register ("getInterceptor", "()Lcom/galvorio/torrelio/network/httpclient/Interceptor;", "GetGetInterceptorHandler")] get;
		}

#pragma warning disable 0169
		static Delegate cb_isNetworkInterceptor;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsNetworkInterceptorHandler ()
		{
			if (cb_isNetworkInterceptor == null)
				cb_isNetworkInterceptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNetworkInterceptor);
			return cb_isNetworkInterceptor;
		}

		static bool n_IsNetworkInterceptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned directly, matching _JniMarshal_PP_Z: two pointer
			// parameters and a boolean result.
			return __this.IsNetworkInterceptor;
		}
#pragma warning restore 0169

		public abstract bool IsNetworkInterceptor {
			[Register ("isNetworkInterceptor", "()Z", "GetIsNetworkInterceptorHandler")] get;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/InterceptorNetworkService", typeof (InterceptorNetworkService));
	}

	[Register ("com/galvorio/torrelio/network/inner/api/InterceptorNetworkService", DoNotGenerateAcw=true)]
	internal partial class InterceptorNetworkServiceInvoker : global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService {

		/// <summary>
		/// Wraps an existing Java object. It adds no state and passes the handle and ownership mode
		/// straight to the base constructor, so the Java side supplies every abstract member.
		/// </summary>
		public InterceptorNetworkServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Interceptor Interceptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='getInterceptor' and count(parameter)=0]"
			[Register ("getInterceptor", "()Lcom/galvorio/torrelio/network/httpclient/Interceptor;", "GetGetInterceptorHandler")]
			get {
				const string __id = "getInterceptor.()Lcom/galvorio/torrelio/network/httpclient/Interceptor;";
				try {
					// InvokeAbstractObjectMethod calls the method virtually on the Java object, so
					// the Java implementation runs. The returned local reference goes to GetObject
					// with TransferLocalRef, which makes the wrapper responsible for freeing it.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe bool IsNetworkInterceptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='isNetworkInterceptor' and count(parameter)=0]"
			[Register ("isNetworkInterceptor", "()Z", "GetIsNetworkInterceptorHandler")]
			get {
				const string __id = "isNetworkInterceptor.()Z";
				try {
					// The Java boolean comes back as a managed bool, with no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override unsafe string ServiceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='getServiceName' and count(parameter)=0]"
			[Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")]
			get {
				const string __id = "getServiceName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString converts the Java string and deletes the
					// local reference it was given; ServiceType and Version below work the same
					// way.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe string ServiceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='getServiceType' and count(parameter)=0]"
			[Register ("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")]
			get {
				const string __id = "getServiceType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/content/Context;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.Content.Context p0, global::Android.OS.Bundle p1)
		{
			try {
				// The two arguments go in a stack buffer, and a null Context or Bundle is passed
				// as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCreate.(Landroid/content/Context;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// The buffer holds only raw handles, so the managed wrappers are kept alive until
				// the Java call returns. Without this, a collection during the call could release
				// a handle still in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='InterceptorNetworkService']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onDestroy", "(Landroid/content/Context;)V", "GetOnDestroy_Landroid_content_Context_Handler")]
		public override unsafe void OnDestroy (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Names the same Java class as InterceptorNetworkService but pairs it with the invoker
		/// type, which JniPeerMembers and ThresholdType above report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/InterceptorNetworkService", typeof (InterceptorNetworkServiceInvoker));
	}
}
