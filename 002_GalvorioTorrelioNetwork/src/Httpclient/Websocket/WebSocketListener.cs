/*
 * Lets C# code both receive and raise the six callbacks of a Java WebSocket listener class: open,
 * text message, binary message, closing, closed and failure. Each callback has a public virtual
 * method that forwards a managed call to the Java method through JNI. It also has a static n_
 * method that Java reaches through a cached delegate and that turns raw JNI handles back into
 * managed objects before calling the virtual method, so a C# subclass override runs. One shared
 * peer-members object resolves the Java class and its methods for every call. The invoker class at
 * the end gives the runtime a concrete type for wrapping Java instances that have no managed
 * subclass.
 */
using System;
using Android.Runtime;
using Galvorio.Torrelio.Network.Httpclient;
using Galvorio.Torrelio.Network.Httpclient.Websocket;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient.Websocket {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']"
	[Register ("com/galvorio/torrelio/network/httpclient/websocket/WebSocketListener", DoNotGenerateAcw=true)]
	public abstract partial class WebSocketListener : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/method[@name='onClosed' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.websocket.WebSocket'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onClosed", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;ILjava/lang/String;)V", "GetOnClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_Handler")]
		public virtual unsafe void OnClosed (global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0, int p1, string? p2)
		{
			// Three JNI argument slots live on the stack for this call only; a null managed peer
			// is passed as a zero handle, which Java receives as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// The managed string becomes a new Java string local reference that this method owns,
			// so it must be deleted after the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			__args [2] = new JniArgumentValue (native_p2);
			try {
				// The method is found through the shared peer members by name plus JNI signature;
				// the signature must match the Java declaration exactly or the lookup fails at run
				// time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClosed.(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;ILjava/lang/String;)V", this, __args);
			} finally {
				// Deleting the string reference in finally releases it even when the Java call
				// throws, and the KeepAlive keeps the socket wrapper reachable until Java has
				// finished with its handle.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for onClosed once it is built, so repeated registrations
		/// reuse one delegate instead of allocating a new one.
		/// </summary>
		static Delegate? cb_onClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given as the third argument of the Register attribute on OnClosed,
		/// not by direct calls, which is why unused-member warnings are switched off around it.
		/// </summary>
		static Delegate GetOnClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_Handler ()
		{
			// Built lazily on first request; JNINativeWrapper wraps the static n_ method with the
			// runtime's callback handling before it is handed to Java.
			if (cb_onClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_ == null)
				cb_onClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_);
			return cb_onClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls onClosed: it receives the JNI environment, the Java object
		/// itself and the raw arguments, with the close code already a plain int.
		/// </summary>
		static void n_OnClosed_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			// DoNotTransfer wraps the Java object without taking ownership of the reference, which
			// belongs to the JNI call frame; the result is asserted non-null because Java never
			// calls an instance method on null.
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method here is what routes the Java callback into a C# override
			// of OnClosed.
			__this.OnClosed (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/method[@name='onClosing' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.websocket.WebSocket'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onClosing", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;ILjava/lang/String;)V", "GetOnClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_Handler")]
		public virtual unsafe void OnClosing (global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0, int p1, string? p2)
		{
			// Same marshalling as OnClosed: a socket handle, the int code passed through
			// unchanged, and a Java copy of the reason string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			__args [2] = new JniArgumentValue (native_p2);
			try {
				// For a C# subclass the peer members pick nonvirtual dispatch based on the
				// instance's runtime type, so an override that calls the base method reaches the
				// Java implementation instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClosing.(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;ILjava/lang/String;)V", this, __args);
			} finally {
				// The reason string's local reference is owned here and freed in finally, matching
				// the allocation made before the try.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onClosing, built once by the getter below.
		/// </summary>
		static Delegate? cb_onClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on OnClosing when the runtime binds the
		/// Java native method.
		/// </summary>
		static Delegate GetOnClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_Handler ()
		{
			if (cb_onClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_ == null)
				cb_onClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_);
			return cb_onClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for onClosing; it converts the JNI handles, then calls the virtual
		/// method so overrides run.
		/// </summary>
		static void n_OnClosing_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a new managed string without taking over its reference,
			// so nothing has to be freed here.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnClosing (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.websocket.WebSocket'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='com.galvorio.torrelio.network.httpclient.Response']]"
		[Register ("onFailure", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;Ljava/lang/Throwable;Lcom/galvorio/torrelio/network/httpclient/Response;)V", "GetOnFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_Handler")]
		public virtual unsafe void OnFailure (global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0, global::Java.Lang.Throwable? p1, global::Galvorio.Torrelio.Network.Httpclient.Response? p2)
		{
			// All three arguments are existing Java objects, so only their handles are passed and
			// no new local references are created that would need freeing.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The throwable is cast to Java.Lang.Throwable for its handle because it is not typed
			// as Java.Lang.Object in the managed signature.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFailure.(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;Ljava/lang/Throwable;Lcom/galvorio/torrelio/network/httpclient/Response;)V", this, __args);
			} finally {
				// Only keep-alives remain in finally, since this method allocated no JNI
				// references of its own.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for onFailure; its marshal type takes three object handles.
		/// </summary>
		static Delegate? cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_Handler ()
		{
			if (cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_ == null)
				cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_);
			return cb_onFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_;
		}

		/// <summary>
		/// Java-side entry for onFailure; the socket, the error and the response each arrive as raw
		/// handles and any of them may be zero.
		/// </summary>
		static void n_OnFailure_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_Throwable_Lcom_galvorio_torrelio_network_httpclient_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A zero handle comes back as a null managed Throwable, which is why the parameter is
			// nullable.
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Network.Httpclient.Response? p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Response> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.websocket.WebSocket'] and parameter[2][@type='byte[]']]"
		[Register ("onMessage", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;[B)V", "GetOnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayBHandler")]
		public virtual unsafe void OnMessage (global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0, byte[]? p1)
		{
			// Two slots: the socket handle and a Java byte array made from the managed array.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// NewArray copies the managed bytes into a new Java array, so Java works on a copy
			// rather than on the managed memory.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessage.(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;[B)V", this, __args);
			} finally {
				// After the call the Java array is copied back into the managed array, so any
				// change Java made to the bytes is seen by the caller; both the copy and the
				// reference release are skipped when no array was passed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				// Both the socket wrapper and the byte array are kept reachable until the Java
				// call and the copy-back have finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the binary onMessage overload, distinguished from the text overload
		/// by the array marker in its name.
		/// </summary>
		static Delegate? cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayBHandler ()
		{
			if (cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayB == null)
				cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayB);
			return cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayB;
		}

		/// <summary>
		/// Java-side entry for the binary onMessage; the byte array arrives as a raw handle.
		/// </summary>
		static void n_OnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array, so the override works on a
			// managed copy.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessage (p0, p1);
			// The managed array is copied back into the Java array after the override returns, so
			// edits the override made to the bytes reach Java; with a null array there is nothing
			// to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.websocket.WebSocket'] and parameter[2][@type='java.lang.String']]"
		[Register ("onMessage", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;Ljava/lang/String;)V", "GetOnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_Handler")]
		public virtual unsafe void OnMessage (global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0, string? p1)
		{
			// Text variant of OnMessage: same socket handle, with the text passed as a new Java
			// string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java string created here is a local reference owned by this method.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessage.(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed in finally so the reference is not leaked if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the text onMessage overload; it shares the two-handle marshal type
		/// with the binary one but has its own field and entry point.
		/// </summary>
		static Delegate? cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_Handler ()
		{
			if (cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_ == null)
				cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_);
			return cb_onMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the text onMessage; which overload Java reaches is decided by the
		/// JNI signature in each Register attribute.
		/// </summary>
		static void n_OnMessage_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The text is read into a managed string; the Java reference stays owned by the JNI
			// frame.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/method[@name='onOpen' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.network.httpclient.websocket.WebSocket'] and parameter[2][@type='com.galvorio.torrelio.network.httpclient.Response']]"
		[Register ("onOpen", "(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;Lcom/galvorio/torrelio/network/httpclient/Response;)V", "GetOnOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_Handler")]
		public virtual unsafe void OnOpen (global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0, global::Galvorio.Torrelio.Network.Httpclient.Response? p1)
		{
			// Both arguments are existing peers, so their handles are passed directly and zero
			// stands for null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			try {
				// Calls Java onOpen with the socket and the response.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onOpen.(Lcom/galvorio/torrelio/network/httpclient/websocket/WebSocket;Lcom/galvorio/torrelio/network/httpclient/Response;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable for the duration of the Java call, so their
				// handles stay valid.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for onOpen, built on first request.
		/// </summary>
		static Delegate? cb_onOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_;
#pragma warning disable 0169
		static Delegate GetOnOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_Handler ()
		{
			if (cb_onOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_ == null)
				cb_onOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_);
			return cb_onOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_;
		}

		/// <summary>
		/// Java-side entry for onOpen; it wraps the socket and response handles, then calls the
		/// virtual OnOpen.
		/// </summary>
		static void n_OnOpen_Lcom_galvorio_torrelio_network_httpclient_websocket_WebSocket_Lcom_galvorio_torrelio_network_httpclient_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Websocket.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A zero response handle yields a null managed Response.
			global::Galvorio.Torrelio.Network.Httpclient.Response? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnOpen (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the Java class name to this managed type; every Java method call, the class handle
		/// and the threshold properties below go through this single instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/websocket/WebSocketListener", typeof (WebSocketListener));

		/// <summary>
		/// Exposes the JNI class handle resolved by the peer members; it hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's peer members, so the base object machinery looks up Java methods on
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We expect this class to be used with non-trimmed Android and Java libraries.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for, resolved through the same peer members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We expect this class to be used with non-trimmed Android and Java libraries.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class, which is WebSocketListener here and
		/// the invoker type in the invoker.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We expect this class to be used with non-trimmed Android and Java libraries.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the ownership argument says whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected WebSocketListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.httpclient.websocket']/class[@name='WebSocketListener']/constructor[@name='WebSocketListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebSocketListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set before this body runs, for example when the object is
			// being created from the Java side; in that case no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			// Passing the runtime type lets a C# subclass be created as its own Java class rather
			// than as the base listener class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can already find this managed object;
			// TransferLocalRef hands the local reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the instance that was just allocated and attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/websocket/WebSocketListener", DoNotGenerateAcw=true)]
	internal partial class WebSocketListenerInvoker : WebSocketListener {

		/// <summary>
		/// Used by the runtime to wrap a Java listener that has no managed subclass, since the
		/// abstract base type cannot be instantiated; the handle ownership is passed on unchanged.
		/// </summary>
		public WebSocketListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer members keyed to the invoker type, so the threshold type below reports the
		/// invoker while the Java class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/websocket/WebSocketListener", typeof (WebSocketListenerInvoker));

		/// <summary>
		/// Returns the invoker's own peer members in place of the base class's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We expect this class to be used with non-trimmed Android and Java libraries.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}


		/// <summary>
		/// Reports the invoker as the managed type for this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We expect this class to be used with non-trimmed Android and Java libraries.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

	}
}
