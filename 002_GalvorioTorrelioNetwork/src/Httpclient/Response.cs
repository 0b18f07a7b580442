/*
 * Exposes a Java response type and its nested builder to C# through JNI, in both directions. Each
 * Java method is declared as an abstract or virtual C# member whose Register attribute gives the
 * Java name, the JNI signature and the name of a static connector method. When Java calls one of
 * those methods on an object backed by a C# subclass, the runtime asks that connector for a
 * delegate. The delegate wraps an n_ method that finds the managed peer and forwards to the C#
 * member, then turns the result back into a JNI value. In the other direction, IsOK, IsSuccessful
 * and every BuilderInvoker override call the Java method by its "name.signature" key through a
 * per-class _members table, and each connector delegate is built once and cached in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient;

/// <summary>
/// Binds the class to the Java type named in the attribute, and DoNotGenerateAcw=true stops a Java
/// callable wrapper from being produced for this class itself. JavaTypeParameters records the Java
/// type parameter T, but the C# class is not generic, so the body reaches C# only as a
/// Java.Lang.Object through RawBody.
/// </summary>
[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Response", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public abstract class Response : global::Java.Lang.Object, global::Java.IO.ICloseable {

	public abstract int Code {
		[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")] get;
	}

	// A subclass's value is handed to Java by n_GetErrorBody as a new local reference to the
	// peer's Java object.
	public abstract Galvorio.Torrelio.Network.Httpclient.ResponseBody ErrorBody {
		[global::Android.Runtime.Register ("getErrorBody", "()Lcom/galvorio/torrelio/network/httpclient/ResponseBody;", "GetGetErrorBodyHandler")] get;
	}

	// Maps each header name to its list of values. n_GetHeaders converts the dictionary to a
	// java.util.Map with JavaDictionary before returning it to Java.
	public abstract global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> Headers {
		[global::Android.Runtime.Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler")] get;
	}

	// Unlike the abstract members, this has a body. By default it invokes Java isOK through
	// _members with virtual dispatch, and a subclass may override it, in which case n_IsOK sends
	// Java calls to the override.
	public virtual unsafe bool IsOK {
		[global::Android.Runtime.Register ("isOK", "()Z", "GetIsOKHandler")]
		get {
			// The "name.signature" key lets _members look up and cache the Java method ID for
			// isOK.
			const string __id = "isOK.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Follows the same pattern as IsOK, keyed to the Java isSuccessful ()Z method.
	public virtual unsafe bool IsSuccessful {
		[global::Android.Runtime.Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
		get {
			const string __id = "isSuccessful.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}

	// n_GetMessage copies the returned C# string into a new Java string for the Java caller.
	public abstract string Message {
		[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")] get;
	}

	// Protected, yet still reachable from Java: n_GetBody forwards Java getBody calls here. The
	// Java return type is Object because T is erased, so callers must cast the result themselves.
	protected abstract global::Java.Lang.Object RawBody {
		[global::Android.Runtime.Register ("getBody", "()Ljava/lang/Object;", "GetGetBodyHandler")] get;
	}

	// n_GetUrl copies the returned string into a new Java string.
	public abstract string Url {
		[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")] get;
	}

	// Satisfies Java.IO.ICloseable. A Java close() on a managed-backed object is routed here by
	// n_Close.
	[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
	public abstract void Close ();

	// Maps to Java createBuilder, which returns a Response$Builder. Java callers get the result as
	// a local reference through n_CreateBuilder.
	[global::Android.Runtime.Register ("createBuilder", "()Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetCreateBuilderHandler")]
	public abstract global::Galvorio.Torrelio.Network.Httpclient.Response.Builder? CreateBuilder ();

	// Holds the delegate for getCode once it is created, so later registrations reuse the same
	// instance.
	static Delegate? cb_getCode;
#pragma warning disable 0169
	// The runtime finds this method by the name written in the Register attribute on Code. The
	// delegate is created on the first request and reused after that.
	static Delegate GetGetCodeHandler ()
	{
		if (cb_getCode is null)
			cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
		return cb_getCode;
	}

	// Runs when Java calls getCode. DoNotTransfer leaves native__this owned by the Java caller,
	// and the ! assumes a managed peer exists for that reference.
	static int n_GetCode (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code;
	}
#pragma warning restore 0169

	// Holds the cached delegate for getErrorBody.
	static Delegate? cb_getErrorBody;
#pragma warning disable 0169
	static Delegate GetGetErrorBodyHandler ()
	{
		if (cb_getErrorBody is null)
			cb_getErrorBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorBody);
		return cb_getErrorBody;
	}

	// ToLocalJniHandle produces a fresh local reference, which Java takes over as the method's
	// return value.
	static IntPtr n_GetErrorBody (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ErrorBody);
	}
#pragma warning restore 0169

	// Holds the cached delegate for getHeaders.
	static Delegate? cb_getHeaders;
#pragma warning disable 0169
	static Delegate GetGetHeadersHandler ()
	{
		if (cb_getHeaders is null)
			cb_getHeaders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaders);
		return cb_getHeaders;
	}

	// The dictionary returned by Headers is converted into a Java Map local reference before it
	// goes back to Java.
	static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
	{
		return Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Headers);
	}
#pragma warning restore 0169

	// Holds the cached delegate for isOK.
	static Delegate? cb_isOK;
#pragma warning disable 0169
	static Delegate GetIsOKHandler ()
	{
		if (cb_isOK is null)
			cb_isOK = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOK);
		return cb_isOK;
	}

	// Returns the value of IsOK as seen from C#, which is either a subclass override or the
	// default that calls back into Java.
	static bool n_IsOK (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsOK;
	}
#pragma warning restore 0169

	// Holds the cached delegate for isSuccessful.
	static Delegate? cb_isSuccessful;
#pragma warning disable 0169
	static Delegate GetIsSuccessfulHandler ()
	{
		if (cb_isSuccessful is null)
			cb_isSuccessful = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccessful);
		return cb_isSuccessful;
	}

	// Forwards Java isSuccessful calls to the C# IsSuccessful property.
	static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsSuccessful;
	}
#pragma warning restore 0169

	// Holds the cached delegate for getMessage.
	static Delegate? cb_getMessage;
#pragma warning disable 0169
	static Delegate GetGetMessageHandler ()
	{
		if (cb_getMessage is null)
			cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
		return cb_getMessage;
	}

	// JNIEnv.NewString creates a new Java string from the managed Message, which becomes the JNI
	// return value.
	static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Message);
	}
#pragma warning restore 0169

	// Holds the cached delegate for getBody.
	static Delegate? cb_getBody;
#pragma warning disable 0169
	static Delegate GetGetBodyHandler ()
	{
		if (cb_getBody is null)
			cb_getBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBody);
		return cb_getBody;
	}

	// Passes RawBody back to Java as a new local reference. This is the only route by which the
	// protected member is exposed.
	static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RawBody);
	}
#pragma warning restore 0169

	// Holds the cached delegate for getUrl.
	static Delegate? cb_getUrl;
#pragma warning disable 0169
	static Delegate GetGetUrlHandler ()
	{
		if (cb_getUrl is null)
			cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
		return cb_getUrl;
	}

	// Converts the managed Url into a Java string for the caller.
	static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Url);
	}
#pragma warning restore 0169

	// Holds the cached delegate for close.
	static Delegate? cb_close;
#pragma warning disable 0169
	static Delegate GetCloseHandler ()
	{
		if (cb_close is null)
			cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
		return cb_close;
	}

	// close returns void, so this only forwards the call and passes nothing back to Java.
	static void n_Close (IntPtr jnienv, IntPtr native__this)
	{
		Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close ();
	}
#pragma warning restore 0169

	// Holds the cached delegate for createBuilder.
	static Delegate? cb_createBuilder;
#pragma warning disable 0169
	static Delegate GetCreateBuilderHandler ()
	{
		if (cb_createBuilder is null)
			cb_createBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateBuilder);
		return cb_createBuilder;
	}

	// The Builder returned by CreateBuilder is passed to Java as a local reference.
	static IntPtr n_CreateBuilder (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateBuilder ());
	}
#pragma warning restore 0169

	// Holds the per-class peer table for the Java Response class. It resolves the class reference
	// and caches method IDs, such as the ones IsOK and IsSuccessful invoke.
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Response", typeof (Response));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Java.Lang.Object uses this override to reach this class's member table rather than the
		// base one.
		get { return _members; }
	}

	// Declared with new because it hides the base class_ref. It returns the JNI class handle held
	// by _members.
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Together with ThresholdType, this lets the base object compare an instance's runtime
		// type with this type when choosing how to dispatch calls into Java.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Returns the managed type registered with _members, which is Response here.
		get { return _members.ManagedPeerType; }
	}

	// Wraps a Java object that already exists. The transfer value tells the base class whether it
	// takes ownership of javaReference or leaves it with the caller.
	protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Used when a C# subclass is constructed. The base call starts with IntPtr.Zero, so no Java
	// object is attached yet.
	[Register (".ctor", "()V", "")]
	public unsafe Response () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this peer, for example when
		// construction began from the Java side. Returning early avoids creating a second Java
		// instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Passes the actual runtime type so that a subclass's own Java counterpart is instantiated
		// with the no-argument constructor "()V", rather than the abstract Response class.
		global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// The handle must be attached before FinishCreateInstance runs the Java constructor, so
		// that any Java callbacks during construction can find this peer. TransferLocalRef hands
		// ownership of the local reference to this object.
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor for the instance that StartCreateInstance allocated.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}


	// The Java builder for Response. Each setter returns a builder so calls can chain, and Build
	// produces the Response, with the body stored as an untyped object because T is erased.
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Response$Builder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class Builder : global::Java.Lang.Object {

		// Sets the body as an untyped Java object. Java calls to body on a managed-backed builder
		// arrive here through n_Body_Ljava_lang_Object_.
		[global::Android.Runtime.Register ("body", "(Ljava/lang/Object;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetBody_Ljava_lang_Object_Handler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response.Builder? Body (global::Java.Lang.Object? p0);

		// Java build calls are routed here by n_Build, and the Response it returns goes back to
		// Java as a local reference.
		[global::Android.Runtime.Register ("build", "()Lcom/galvorio/torrelio/network/httpclient/Response;", "GetBuildHandler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response? Build ();

		// Takes the status code as a plain int, so no reference conversion happens on the way in.
		[global::Android.Runtime.Register ("code", "(I)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetCode_IHandler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response.Builder? Code (int p0);

		// Receives the error body as a ResponseBody peer looked up from its Java reference.
		[global::Android.Runtime.Register ("errorBody", "(Lcom/galvorio/torrelio/network/httpclient/ResponseBody;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetErrorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_Handler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response.Builder? ErrorBody (Galvorio.Torrelio.Network.Httpclient.ResponseBody? p0);

		// Accepts the headers as a dictionary that n_Headers_Ljava_util_Map_ wraps around a Java
		// Map.
		[global::Android.Runtime.Register ("headers", "(Ljava/util/Map;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetHeaders_Ljava_util_Map_Handler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response.Builder? Headers (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>? p0);

		// n_Message_Ljava_lang_String_ copies the Java string argument into a C# string before
		// calling this.
		[global::Android.Runtime.Register ("message", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetMessage_Ljava_lang_String_Handler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response.Builder? Message (string? p0);

		// Receives the URL copied the same way from a Java string.
		[global::Android.Runtime.Register ("url", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetUrl_Ljava_lang_String_Handler")]
		public abstract Galvorio.Torrelio.Network.Httpclient.Response.Builder? Url (string? p0);

		// Holds the cached delegate for the body setter.
		static Delegate? cb_body_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetBody_Ljava_lang_Object_Handler ()
		{
			if (cb_body_Ljava_lang_Object_ is null)
				cb_body_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Body_Ljava_lang_Object_);
			return cb_body_Ljava_lang_Object_;
		}

		// Both the builder and the argument are looked up with DoNotTransfer, because those
		// references belong to the calling Java frame. The returned builder becomes a new local
		// reference.
		static IntPtr n_Body_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Network.Httpclient.Response.Builder __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Body (p0));
		}
#pragma warning restore 0169

		// Holds the cached delegate for build.
		static Delegate? cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build is null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		// Converts the built Response into a local reference for Java.
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build ());
		}
#pragma warning restore 0169

		// Holds the cached delegate for the code setter.
		static Delegate? cb_code_I;
#pragma warning disable 0169
		static Delegate GetCode_IHandler ()
		{
			if (cb_code_I is null)
				cb_code_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Code_I);
			return cb_code_I;
		}

		// The int argument arrives as a value and is passed straight to Code(int).
		static IntPtr n_Code_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code (p0));
		}
#pragma warning restore 0169

		// Holds the cached delegate for the errorBody setter.
		static Delegate? cb_errorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_;
#pragma warning disable 0169
		static Delegate GetErrorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_Handler ()
		{
			if (cb_errorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_ is null)
				cb_errorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ErrorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_);
			return cb_errorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_;
		}

		// Looks up the managed ResponseBody peer for the argument without taking ownership, then
		// forwards it to ErrorBody.
		static IntPtr n_ErrorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Network.Httpclient.Response.Builder __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Galvorio.Torrelio.Network.Httpclient.ResponseBody? p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.ResponseBody> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorBody (p0));
		}
#pragma warning restore 0169

		// Holds the cached delegate for the headers setter.
		static Delegate? cb_headers_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetHeaders_Ljava_util_Map_Handler ()
		{
			if (cb_headers_Ljava_util_Map_ is null)
				cb_headers_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Headers_Ljava_util_Map_);
			return cb_headers_Ljava_util_Map_;
		}

		// FromJniHandle presents the Java Map as an IDictionary without taking ownership, so the
		// wrapper reads from the caller's map.
		static IntPtr n_Headers_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Network.Httpclient.Response.Builder __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>? p0 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Headers (p0));
		}
#pragma warning restore 0169

		// Holds the cached delegate for the message setter.
		static Delegate? cb_message_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_message_Ljava_lang_String_ is null)
				cb_message_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Message_Ljava_lang_String_);
			return cb_message_Ljava_lang_String_;
		}

		// JNIEnv.GetString reads the Java string into a managed string, leaving the caller's
		// reference alone.
		static IntPtr n_Message_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Network.Httpclient.Response.Builder __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Message (p0));
		}
#pragma warning restore 0169

		// Holds the cached delegate for the url setter.
		static Delegate? cb_url_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_url_Ljava_lang_String_ is null)
				cb_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Url_Ljava_lang_String_);
			return cb_url_Ljava_lang_String_;
		}

		// Mirrors the message path: the string is copied in, and the resulting builder is returned
		// as a local reference.
		static IntPtr n_Url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Network.Httpclient.Response.Builder __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Url (p0));
		}
#pragma warning restore 0169

		// Builder keeps its own peer table, keyed to the nested Java class Response$Builder.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Response$Builder", typeof (Builder));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Hides the inherited class_ref and returns the builder class handle.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Pairs with ThresholdType for the dispatch check, the same way it does in Response.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java builder. BuilderInvoker relies on this constructor.
		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Follows the same construction sequence as the Response constructor: it skips creation if
		// a handle is already bound, creates the Java instance for the runtime type, attaches the
		// handle, then runs the constructor.
		[Register (".ctor", "()V", "")]
		public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	// A concrete Builder the runtime can instantiate to represent a Java builder object in C#,
	// since Builder is abstract. Each override calls the Java method by name instead of running C#
	// logic.
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Response$Builder", DoNotGenerateAcw=true)]
	internal class BuilderInvoker : Builder {
		public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the same Java class name as Builder but registers BuilderInvoker as the managed
		/// type, so ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Response$Builder", typeof (BuilderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Converts the argument to a temporary local reference and calls Java body. It wraps the
		/// returned Java builder in a managed peer.
		/// </summary>
		[Register ("body", "(Ljava/lang/Object;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetBody_Ljava_lang_Object_Handler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response.Builder? Body (global::Java.Lang.Object? p0)
		{
			const string __id = "body.(Ljava/lang/Object;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;";
			// Creates a new local reference that this method owns and must release, which the
			// finally block does.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method with virtual dispatch, so the Java object's own
				// implementation runs. The result arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the peer lookup, so this method
				// does not release it.
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished, so its Java object cannot
				// be released while Java is still using the reference made from it.
				GC.KeepAlive (p0);
			}
		}

		[Register ("build", "()Lcom/galvorio/torrelio/network/httpclient/Response;", "GetBuildHandler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response? Build ()
		{
			const string __id = "build.()Lcom/galvorio/torrelio/network/httpclient/Response;";
			// build takes no arguments, so null is passed in place of an argument array and
			// nothing needs releasing afterwards.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("code", "(I)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetCode_IHandler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response.Builder? Code (int p0)
		{
			const string __id = "code.(I)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;";
			// An int is passed by value on the stack, so no reference is created and no cleanup
			// block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("errorBody", "(Lcom/galvorio/torrelio/network/httpclient/ResponseBody;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetErrorBody_Lcom_galvorio_torrelio_network_httpclient_ResponseBody_Handler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response.Builder? ErrorBody (Galvorio.Torrelio.Network.Httpclient.ResponseBody? p0)
		{
			const string __id = "errorBody.(Lcom/galvorio/torrelio/network/httpclient/ResponseBody;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes p0's existing handle directly instead of making a new local reference, so
				// there is nothing to delete; a null p0 is sent as IntPtr.Zero, which is a Java
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because the handle is borrowed from p0, p0 has to stay alive until the call
				// returns.
				GC.KeepAlive (p0);
			}
		}

		[Register ("headers", "(Ljava/util/Map;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetHeaders_Ljava_util_Map_Handler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response.Builder? Headers (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>? p0)
		{
			const string __id = "headers.(Ljava/util/Map;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;";
			// Builds a Java Map local reference from the dictionary. It is released in the finally
			// block after the call.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[Register ("message", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetMessage_Ljava_lang_String_Handler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response.Builder? Message (string? p0)
		{
			const string __id = "message.(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;";
			// Creates a temporary Java string for the message, released in the finally block after
			// Java returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("url", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetUrl_Ljava_lang_String_Handler")]
		public override unsafe Galvorio.Torrelio.Network.Httpclient.Response.Builder? Url (string? p0)
		{
			const string __id = "url.(Ljava/lang/String;)Lcom/galvorio/torrelio/network/httpclient/Response$Builder;";
			// Creates the URL as a temporary Java string with the same lifetime as in Message.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
