/*
 * Lets managed code receive the two outcomes of a Java-side HTTP call: a failure carrying a
 * Throwable, or a response. Each outcome comes paired with the Submit object it belongs to. When
 * Java calls onFailure or onResponse on an object backed by a managed subclass, the runtime gets a
 * delegate from the handler getter named in the Register attribute. The matching n_ method then
 * turns the raw JNI handles back into managed wrappers and calls the abstract override.
 * CallbackInvoker covers Java instances that have no managed subclass: its overrides pass managed
 * arguments to the Java methods through JNI. The Java type parameter T does not appear in the
 * managed signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient {

	/// <summary>
	///  Result callback
	/// </summary>

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Callback']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Callback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class Callback : global::Java.Lang.Object {
		// Holds the delegate built on the first request and returned on each later one, so the
		// wrapper is not rebuilt per call.
		static Delegate? cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_;
#pragma warning disable 0169
		// The Register attribute on OnFailure names this method by string and the runtime looks it
		// up by that name, so renaming it breaks the link between Java and managed code.
		static Delegate GetOnFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_ == null) {
				cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_);
			}
			return cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_;
		}

		// Entry point from Java: native__this is the Java object, native_p0 the Submit and
		// native_p1 the Throwable. DoNotTransfer leaves ownership of these references with the
		// Java caller, so the wrappers do not release them.
		static void n_OnFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Callback __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Submit? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Submit> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A null from Java yields a null wrapper here. The null-forgiving operators only
			// silence warnings, so overrides may still receive null.
			__this.OnFailure (p0!, p1!);
		}
#pragma warning restore 0169
		static Delegate? cb_onResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_;
#pragma warning disable 0169
		// Same lazy pattern as the failure handler, here for onResponse, whose second argument is
		// a Response.
		static Delegate GetOnResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_Handler ()
		{
			if (cb_onResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_ == null) {
				cb_onResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_);
			}
			return cb_onResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_;
		}

		// Mirrors the failure entry point, but resolves the second handle as a Response wrapper
		// instead of a Throwable.
		static void n_OnResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Callback __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Submit? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Submit> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Network.Httpclient.Response? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0!, p1!);
		}
#pragma warning restore 0169

		// Binds the Java class name to this managed type. The class handle, the peer type and
		// every instance-method lookup below go through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Callback", typeof (Callback));

		internal static IntPtr class_ref {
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

		// Wraps a Java object that already exists. The transfer value tells the wrapper whether it
		// takes over the given reference.
		protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Callback ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java itself
			// constructed it and activated this managed peer. In that case no second Java object
			// may be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes the Java object match the actual managed subclass rather
			// than this base class. SetHandle sits between the start and finish steps so that an
			// override called from the Java constructor already finds this instance bound.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from creation to the wrapper, which keeps
			// it as its own handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("onFailure", "(Lcom/galvorio/torrelio/network/httpclient/Submit;Ljava/lang/Throwable;)V", "GetOnFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_Handler")]
		public abstract void OnFailure (global::Galvorio.Torrelio.Network.Httpclient.Submit p0, global::Java.Lang.Throwable p1);

		[Register ("onResponse", "(Lcom/galvorio/torrelio/network/httpclient/Submit;Lcom/galvorio/torrelio/network/httpclient/Response;)V", "GetOnResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_Handler")]
		public abstract void OnResponse (global::Galvorio.Torrelio.Network.Httpclient.Submit p0, global::Galvorio.Torrelio.Network.Httpclient.Response p1);
	}

	/// <summary>
	/// Concrete wrapper used when a Java Callback reaches managed code with no managed subclass
	/// behind it. Each override calls the Java method instead of running managed logic.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Callback", DoNotGenerateAcw=true)]
	internal class CallbackInvoker : Callback {

		public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to CallbackInvoker rather than Callback so that ThresholdType reports the invoker
		/// type. Method lookups still target the Java Callback class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Callback", typeof (CallbackInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Callback']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.Submit'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(Lcom/galvorio/torrelio/network/httpclient/Submit;Ljava/lang/Throwable;)V", "GetOnFailure_Lcom_galvorio_torrelio_network_httpclient_Submit_Ljava_lang_Throwable_Handler")]
		public override unsafe void OnFailure (global::Galvorio.Torrelio.Network.Httpclient.Submit p0, global::Java.Lang.Throwable p1)
		{
			// The method key has the form name.signature. The signature must match the Java method
			// exactly, or the lookup fails.
			const string __id = "onFailure.(Lcom/galvorio/torrelio/network/httpclient/Submit;Ljava/lang/Throwable;)V";
			try {
				// One stack slot per parameter. A null argument becomes a zero handle, which Java
				// sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				// Abstract dispatch: Java resolves onFailure on the object's runtime class, so
				// that class's implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the call returns, even if it throws, so
				// their handles are not released while Java still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient']/class[@name='Callback']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.Submit'] and parameter[2][@type='com.galvorio.torrelio.network.httpclient.Response']]"
		[Register ("onResponse", "(Lcom/galvorio/torrelio/network/httpclient/Submit;Lcom/galvorio/torrelio/network/httpclient/Response;)V", "GetOnResponse_Lcom_galvorio_torrelio_network_httpclient_Submit_Lcom_galvorio_torrelio_network_httpclient_Response_Handler")]
		public override unsafe void OnResponse (global::Galvorio.Torrelio.Network.Httpclient.Submit p0, global::Galvorio.Torrelio.Network.Httpclient.Response p1)
		{
			// Same steps as OnFailure, but with the Response signature. The Response is cast to
			// Java.Lang.Object only to read its handle.
			const string __id = "onResponse.(Lcom/galvorio/torrelio/network/httpclient/Submit;Lcom/galvorio/torrelio/network/httpclient/Response;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
