/*
 * Wraps a Java annotation object of class com/galvorio/torrelio/network/restclient/anno/Headers so
 * managed code can call it through IHeaders, and lets Java call back into managed implementations.
 * The constructor first checks the handle against the class held in _members, then keeps a global
 * reference to the object's runtime class in class_ref. Each outgoing call resolves its JNI method
 * ID against class_ref on first use, caches it in an id_ field, and invokes it on Handle. Incoming
 * calls go the other way: an n_ method finds the managed peer for the native this pointer without
 * taking ownership, calls the matching interface member, and marshals the result back to JNI.
 * Dispose releases class_ref before the base class releases the object itself.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Restclient.Anno {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient.anno']/annotation[@name='Headers']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/anno/Headers", DoNotGenerateAcw=true)]
	internal class IHeadersInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; the id_ method IDs are looked up against it, so it has to stay valid
		/// for as long as any of them is used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Comes from _members rather than from the object, so Validate can test a handle before
		/// any instance state exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class held in class_ref, which becomes IntPtr.Zero once Dispose has
		/// run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as IHeaders; transfer tells the wrapper whether to take over the
		/// caller's reference or leave it with the caller.
		/// </summary>
		public static global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base-call argument, so a handle whose object is not a
		/// Headers instance is rejected with InvalidCastException, naming its real Java class,
		/// before the base class takes ownership of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.galvorio.torrelio.network.restclient.anno.Headers'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and then zeroes it, so a repeated Dispose skips the delete
		/// instead of freeing the same global reference twice; base.Dispose then deals with the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// GetObjectClass returns a local reference that is only valid until the current native
		/// frame returns, so it is promoted to a global reference for class_ref and the local one
		/// is deleted at once rather than left in the local reference table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		public IHeadersInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed value callback; it is static, so all instances share
		/// it, and GetValueHandler builds it on the first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate? cb_value;

#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value is null)
				cb_value = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value;
		}

		/// <summary>
		/// The native this is looked up with DoNotTransfer because the Java caller still owns that
		/// reference; the string[] from the managed Value is copied into a new Java array whose
		/// handle is returned.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Value ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of value(), IntPtr.Zero until the first Value call resolves it; later calls
		/// reuse the cached ID.
		/// </summary>
		IntPtr id_value;
		/// <summary>
		/// Calls value() with signature ()[Ljava/lang/String; and GetArray takes over the returned
		/// local reference while converting it, so the caller gets a plain string[] and keeps no
		/// JNI reference; a Java array of two strings becomes a managed array of two strings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		public unsafe string[] Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()[Ljava/lang/String;");
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_annotationType;

#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType is null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a local reference to the Class that the managed
		/// AnnotationType returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		/// <summary>
		/// The returned local reference is handed to the Class wrapper with TransferLocalRef, so
		/// the wrapper becomes responsible for releasing it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_equals_Ljava_lang_Object_;

#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ is null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the receiver and the argument are looked up with DoNotTransfer, since those
		/// references belong to the Java caller and must not be freed here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Packs obj into a one-slot JValue buffer on the stack, matching the single Object
		/// parameter in the (Ljava/lang/Object;)Z signature, and then calls equals on the Java
		/// object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_hashCode;

#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode is null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// The result is the Java object's own hashCode(), not a value derived from the managed
		/// wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate? cb_toString;

#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString is null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// GetString converts the returned java.lang.String to a managed string and releases the
		/// local reference it was given.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IHeaders.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IHeadersInvoker, so this will never run on Android.")]
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it, and as a static initializer it is set before Validate
		/// first reads java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/anno/Headers", typeof (IHeadersInvoker));
	}
}
