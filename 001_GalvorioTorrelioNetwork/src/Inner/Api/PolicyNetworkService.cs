using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/PolicyNetworkService", DoNotGenerateAcw=true)]
	public abstract partial class PolicyNetworkService : global::Galvorio.Torrelio.Network.Inner.Api.NetworkService {
		/// <summary>
		/// This is a separate peer table for PolicyNetworkService. Members declared here resolve
		/// against this Java class, and inherited ones resolve through NetworkService.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/PolicyNetworkService", typeof (PolicyNetworkService));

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

		protected PolicyNetworkService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance. For a managed subclass, GetType() selects the Java type
		/// registered for that subclass, not PolicyNetworkService itself.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PolicyNetworkService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java already constructed this object and is only activating
			// its managed peer. Creating a second Java instance would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This takes over the new local reference, so from here on the wrapper owns the Java
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is set. That way, callbacks made
			// during construction can find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_beginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_;
#pragma warning disable 0169
		static Delegate GetBeginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_Handler ()
		{
			if (cb_beginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_ == null)
				cb_beginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_);
			return cb_beginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_;
		}

		/// <summary>
		/// This bridges Java's beginRequest to BeginRequest. The RequestContext is wrapped without
		/// ownership and may be null.
		/// </summary>
		static void n_BeginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.RequestContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeginRequest (p0);
		}
#pragma warning restore 0169

		[Register ("beginRequest", "(Lcom/galvorio/torrelio/network/inner/api/RequestContext;)V", "GetBeginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_Handler")]
		public abstract void BeginRequest (global::Galvorio.Torrelio.Network.Inner.Api.RequestContext? p0);

		static Delegate? cb_endRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_;
#pragma warning disable 0169
		static Delegate GetEndRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_Handler ()
		{
			if (cb_endRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_ == null)
				cb_endRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_);
			return cb_endRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_;
		}

		static void n_EndRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.RequestContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndRequest (p0);
		}
#pragma warning restore 0169

		[Register ("endRequest", "(Lcom/galvorio/torrelio/network/inner/api/RequestContext;)V", "GetEndRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_Handler")]
		public abstract void EndRequest (global::Galvorio.Torrelio.Network.Inner.Api.RequestContext? p0);

		static Delegate? cb_getValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both keys arrive as Java strings and either may be null. The managed result goes back as
		/// a new Java string, and null becomes a Java null.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetValue (p0, p1));
		}
#pragma warning restore 0169

		[Register ("getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract string? GetValue (string? p0, string? p1);

		static Delegate? cb_getValues_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_getValues_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_getValues_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValues_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_getValues_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static IntPtr n_GetValues_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java String[] is copied into a managed array. A zero handle gives a null array.
			var p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The returned dictionary becomes a java.util.Map local reference handed to the
			// caller.
			var __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0, p1));
			// The managed array is a copy, so this writes any changes the override made back into
			// the caller's Java array. It is skipped when no array was passed.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// params lets managed callers list keys inline. From Java, the array arrives as sent,
		/// including empty or null.
		/// </summary>
		[Register ("getValues", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;", "GetGetValues_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string>? GetValues (string? p0, params string?[]? p1);
	}
}
