/*
 * Exposes a Java converter class that turns one object into another, and its nested factory that
 * returns such converters, to managed code over JNI. Calls run in two directions. Managed callers
 * of the Factory methods and of ConverterInvoker.Convert pack their arguments into JNI values and
 * invoke the Java method. Java calls into a managed subclass arrive through the static n_ methods,
 * which the runtime finds by the handler names in each Register attribute. Array arguments are
 * copied across before a call and copied back after it, so element changes made by either side are
 * seen by the other. The two invoker classes wrap Java instances for which no managed subclass
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Restclient {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/Converter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"F", "T"})]
	public abstract class Converter : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object? Convert (global::Java.Lang.Object? p0);

		// Cached marshaling delegate for the Java-to-managed convert callback; it stays null until
		// the handler below is first asked for it.
		static Delegate? cb_convert_Ljava_lang_Object_;
#pragma warning disable 0169
		// The runtime calls this when it registers native methods for a managed subclass. The
		// delegate is created on the first call and the cached one is returned afterwards. There
		// is no lock, so two threads racing on the first call may each create a delegate, and both
		// wrap the same static method.
		static Delegate GetConvert_Ljava_lang_Object_Handler ()
		{
			if (cb_convert_Ljava_lang_Object_ == null)
				cb_convert_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Convert_Ljava_lang_Object_);
			return cb_convert_Ljava_lang_Object_;
		}

		// Entry point when Java calls convert on an object backed by a managed subclass. Both
		// incoming handles are borrowed (DoNotTransfer), so the wrappers do not delete the
		// caller's references. The managed result is turned into a new local reference, which Java
		// receives as the return value.
		static IntPtr n_Convert_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The null-forgiving operator is used because the receiver of a Java instance call
			// always has a live peer.
			global::Galvorio.Torrelio.Network.Restclient.Converter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so the managed subclass's override does the work.
			global::Java.Lang.Object? __ret = __this.Convert (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/constructor[@name='Converter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Converter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example when the Java side created this object and
			// the runtime is activating its managed peer, no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type of this makes the Java object an instance of the managed
			// subclass's own Java class, not of the abstract Converter.
			global::Java.Interop.JniObjectReference native = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be attached before the Java constructor runs, so that callbacks made
			// during construction resolve to this peer. TransferLocalRef gives the wrapper
			// ownership of the local reference.
			SetHandle (native.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that was allocated in the
			// previous steps.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// JNI class handle for the Java Converter class, read from the shared member table.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// A single table for this type. It binds the Java class name to the managed type and
		// caches the method and constructor IDs that are looked up by the signature strings used
		// in this class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/Converter", typeof (Converter));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which here is Converter itself.
			get { return _members.ManagedPeerType; }
		}

		// Activation constructor: wraps an existing Java reference, and transfer decides whether
		// the wrapper takes ownership of it.
		protected Converter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/class[@name='Factory']"
		[Register ("com/galvorio/torrelio/network/restclient/Converter$Factory", DoNotGenerateAcw=true)]
		public abstract class Factory : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/class[@name='Factory']/method[@name='requestBodyConverter' and count(parameter)=4 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='java.lang.annotation.Annotation[]'] and parameter[3][@type='java.lang.annotation.Annotation[]'] and parameter[4][@type='com.galvorio.torrelio.network.restclient.RestClient']]"
			[Register ("requestBodyConverter", "(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/Converter;", "GetRequestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Network.Restclient.Converter? RequestBodyConverter (global::Java.Lang.Reflect.IType? p0, global::Java.Lang.Annotation.IAnnotation[]? p1, global::Java.Lang.Annotation.IAnnotation[]? p2, global::Galvorio.Torrelio.Network.Restclient.RestClient? p3)
			{
				// Copies each managed annotation array into a new Java array. Those temporary
				// local references are released in the finally block.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					// The slots are filled in the order of the JNI signature parameters. Stack
					// allocation keeps this call from allocating on the heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// A null argument is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// RestClient is reached through IJavaPeerable.PeerReference, while the type
					// argument above is cast to Java.Lang.Object to get its handle.
					__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) p3).PeerReference.Handle);
					// The name-plus-signature string is the key under which _members caches the
					// Java method ID after the first lookup.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("requestBodyConverter.(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/Converter;", this, __args);
					// The wrapper takes ownership of the returned local reference, so it is not
					// deleted separately.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block runs even if the Java call throws. Elements that Java
					// replaced are copied back into the managed array, and only after that is the
					// temporary Java array released.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					// Keeps the managed wrappers reachable until this point, so their handles stay
					// valid for the whole native call.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed requestBodyConverter callback; it is null
			/// until first requested.
			/// </summary>
			static Delegate? cb_requestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the marshaling delegate on the first request and returns the cached one
			/// afterwards. The delegate type takes four object parameters after the environment and
			/// receiver pointers.
			/// </summary>
			static Delegate GetRequestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler ()
			{
				if (cb_requestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ == null)
					cb_requestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_RequestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_);
				return cb_requestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
			}

			/// <summary>
			/// Entry point when Java calls requestBodyConverter on a managed Factory subclass. The
			/// Java arrays are turned into managed copies, the override runs, and afterwards the
			/// elements are copied back so Java sees any replacements.
			/// </summary>
			static IntPtr n_RequestBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Galvorio.Torrelio.Network.Restclient.Converter.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Reflect.IType p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// GetArray builds a managed IAnnotation array from the borrowed Java array and
				// leaves the caller's reference untouched.
				global::Java.Lang.Annotation.IAnnotation[]? p1 = (global::Java.Lang.Annotation.IAnnotation[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Annotation.IAnnotation));
				global::Java.Lang.Annotation.IAnnotation[]? p2 = (global::Java.Lang.Annotation.IAnnotation[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Annotation.IAnnotation));
				global::Galvorio.Torrelio.Network.Restclient.RestClient p3 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.RestClient> (native_p3, JniHandleOwnership.DoNotTransfer)!;
				global::Galvorio.Torrelio.Network.Restclient.Converter? __ret = __this.RequestBodyConverter (p0, p1, p2, p3);
				// The return value is converted before the copy-back. This creates the local
				// reference that is handed back to Java.
				IntPtr __retVal = JNIEnv.ToLocalJniHandle (__ret);
				// The copy-back is skipped when there is no managed array.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
				return __retVal;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/class[@name='Factory']/method[@name='responseBodyConverter' and count(parameter)=3 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='java.lang.annotation.Annotation[]'] and parameter[3][@type='com.galvorio.torrelio.network.restclient.RestClient']]"
			[Register ("responseBodyConverter", "(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/Converter;", "GetResponseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Network.Restclient.Converter? ResponseBodyConverter (global::Java.Lang.Reflect.IType? p0, global::Java.Lang.Annotation.IAnnotation[]? p1, global::Galvorio.Torrelio.Network.Restclient.RestClient? p2)
			{
				// Follows the same pattern as RequestBodyConverter, with one annotation array
				// instead of two.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					// Three argument slots: the type, the annotation array and the RestClient.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) p2).PeerReference.Handle);
					// Resolved and cached under this signature key in the Factory member table.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("responseBodyConverter.(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/Converter;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies Java's element changes back into the managed array, then releases the
					// temporary array, even when the call throws.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					// Keeps each wrapper alive until the native call has finished with its handle.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Cached delegate for the responseBodyConverter callback from Java.
			/// </summary>
			static Delegate? cb_responseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate for the three-object-parameter callback shape and then
			/// reuses it.
			/// </summary>
			static Delegate GetResponseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler ()
			{
				if (cb_responseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ == null)
					cb_responseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ResponseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_);
				return cb_responseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
			}

			/// <summary>
			/// Java-to-managed entry for responseBodyConverter. It unwraps the borrowed handles,
			/// calls the override, and copies the array elements back to Java after the result has
			/// been converted.
			/// </summary>
			static IntPtr n_ResponseBodyConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Galvorio.Torrelio.Network.Restclient.Converter.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Reflect.IType p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Annotation.IAnnotation[]? p1 = (global::Java.Lang.Annotation.IAnnotation[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Annotation.IAnnotation));
				global::Galvorio.Torrelio.Network.Restclient.RestClient p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.RestClient> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				global::Galvorio.Torrelio.Network.Restclient.Converter? __ret = __this.ResponseBodyConverter (p0, p1, p2);
				// Converting the result first means the copy-back cannot affect what is returned.
				IntPtr __retVal = JNIEnv.ToLocalJniHandle (__ret);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __retVal;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/class[@name='Factory']/method[@name='stringConverter' and count(parameter)=3 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='java.lang.annotation.Annotation[]'] and parameter[3][@type='com.galvorio.torrelio.network.restclient.RestClient']]"
			[Register ("stringConverter", "(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/Converter;", "GetStringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Network.Restclient.Converter? StringConverter (global::Java.Lang.Reflect.IType? p0, global::Java.Lang.Annotation.IAnnotation[]? p1, global::Galvorio.Torrelio.Network.Restclient.RestClient? p2)
			{
				// Same marshaling as ResponseBodyConverter, but for the Java stringConverter
				// method.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) p2).PeerReference.Handle);
					// This call differs from ResponseBodyConverter only in the method name in its
					// signature key.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("stringConverter.(Ljava/lang/reflect/Type;[Ljava/lang/annotation/Annotation;Lcom/galvorio/torrelio/network/restclient/RestClient;)Lcom/galvorio/torrelio/network/restclient/Converter;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p1 != null) {
						// Copies Java's changes back into the managed array, then frees the
						// temporary Java array.
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					// Keeps each wrapper alive until the native call has finished with its handle.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Cached delegate for the stringConverter callback from Java.
			/// </summary>
			static Delegate? cb_stringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the stringConverter marshaling delegate once and then returns the cached
			/// instance.
			/// </summary>
			static Delegate GetStringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_Handler ()
			{
				if (cb_stringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ == null)
					cb_stringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_StringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_);
				return cb_stringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_;
			}

			/// <summary>
			/// Java-to-managed entry for stringConverter, following the same unwrap, call and
			/// copy-back order as the other two factory callbacks.
			/// </summary>
			static IntPtr n_StringConverter_Ljava_lang_reflect_Type_arrayLjava_lang_annotation_Annotation_Lcom_galvorio_torrelio_network_restclient_RestClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Galvorio.Torrelio.Network.Restclient.Converter.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Converter.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Reflect.IType p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Annotation.IAnnotation[]? p1 = (global::Java.Lang.Annotation.IAnnotation[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Annotation.IAnnotation));
				global::Galvorio.Torrelio.Network.Restclient.RestClient p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.RestClient> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				global::Galvorio.Torrelio.Network.Restclient.Converter? __ret = __this.StringConverter (p0, p1, p2);
				// The result becomes a local reference for Java before the array copy-back.
				IntPtr __retVal = JNIEnv.ToLocalJniHandle (__ret);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __retVal;
			}
#pragma warning restore 0169

			/// <summary>
			/// Factory's own JNI class handle, kept separate from Converter's because the nested
			/// Java class is a distinct class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The binary name uses a dollar sign, the form JNI uses for a nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/Converter$Factory", typeof (Converter.Factory));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// The managed type registered in Factory's table.
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/class[@name='Factory']/constructor[@name='Converter.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that the runtime is activating for a Java-created object already has a
				// handle, so construction stops here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Uses the runtime type, so a managed subclass of Factory gets an instance of its
				// own Java class.
				global::Java.Interop.JniObjectReference native = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Attaches and takes ownership of the new reference before the Java constructor
				// can call back.
				SetHandle (native.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor of the nested class on the allocated
				// object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Activation constructor used when an existing Java Factory reference is wrapped.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Concrete wrapper for Java Factory objects that have no managed subclass. It is
		// registered under the same Java name, so the runtime can build it in place of the
		// abstract Factory.
		[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/Converter$Factory", DoNotGenerateAcw=true)]
		internal class FactoryInvoker : Factory {

			/// <summary>
			/// The only constructor. It wraps a handle the runtime already holds, and transfer
			/// decides ownership.
			/// </summary>
			public FactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Member table keyed to FactoryInvoker, so the managed type it reports is the invoker
			/// and not Factory.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/Converter$Factory", typeof (FactoryInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}

	/// <summary>
	/// Concrete wrapper for Java Converter objects that have no managed subclass. It supplies
	/// Convert by calling into Java, which the abstract base cannot do.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/Converter", DoNotGenerateAcw=true)]
	internal class ConverterInvoker : Converter {

		/// <summary>
		/// Wraps an existing Java Converter reference, and transfer decides ownership.
		/// </summary>
		public ConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member table keyed to ConverterInvoker. Convert below uses it to find the Java method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/Converter", typeof (ConverterInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient']/class[@name='Converter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object? Convert (global::Java.Lang.Object? p0)
		{
			// Key under which the method ID is cached in the invoker's table.
			const string __id = "convert.(Ljava/lang/Object;)Ljava/lang/Object;";
			// Creates a new local reference for the argument, which stays valid only until the
			// finally block deletes it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses abstract-method dispatch, which always calls Java virtually, because
				// convert has no Java base body to call directly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference, and a Java null
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference whether the call returns or throws, then keeps
				// the managed argument reachable until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
