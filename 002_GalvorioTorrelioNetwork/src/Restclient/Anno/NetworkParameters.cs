/*
 * Lets managed code use a Java annotation object of class
 * com/galvorio/torrelio/network/restclient/anno/NetworkParameters through INetworkParameters, and
 * routes calls from Java into managed implementations. Its members are the
 * java.lang.annotation.Annotation methods plus equals, hashCode and toString; it has no element
 * accessor of its own. A new wrapper validates its handle against the class in _members, then pins
 * the object's runtime class in class_ref, and each outgoing call resolves and caches a method ID
 * against that class before invoking it on Handle. Callbacks from Java resolve the managed peer
 * without owning the reference and convert the result to a JNI value.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Restclient.Anno {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient.anno']/annotation[@name='NetworkParameters']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/anno/NetworkParameters", DoNotGenerateAcw=true)]
	internal class INetworkParametersInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object; every id_ lookup depends on
		/// it, and Dispose is the only place it is released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static class handle from _members, available before an instance exists, which is what
		/// Validate needs.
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
		/// Returns class_ref, so after Dispose this reports IntPtr.Zero.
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
		/// Produces an INetworkParameters for a raw handle; transfer decides whether the wrapper
		/// takes over the caller's reference.
		/// </summary>
		public static global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so an object of any other Java class raises
		/// InvalidCastException with its real class name before a wrapper is built around it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.galvorio.torrelio.network.restclient.anno.NetworkParameters'.");
			return handle;
		}

		/// <summary>
		/// class_ref is cleared after deletion so that calling Dispose again does not delete an
		/// already freed global reference; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// The class reference from GetObjectClass is local and dies with the current native frame,
		/// so a global copy is kept in class_ref and the local one is deleted straight away.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		public INetworkParametersInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate for the annotationType callback, created by GetAnnotationTypeHandler on
		/// first request and reused after that.
		/// </summary>
		static Delegate? cb_annotationType;

#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType is null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// DoNotTransfer leaves the native this reference with the Java caller; the Class from the
		/// managed AnnotationType goes back as a fresh local reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for annotationType(); stays IntPtr.Zero until the first AnnotationType call
		/// looks it up.
		/// </summary>
		IntPtr id_annotationType;
		/// <summary>
		/// TransferLocalRef hands the returned local reference to the Class wrapper, which from
		/// then on is responsible for releasing it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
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
		/// Neither the receiver nor the argument reference is owned here, so both are wrapped with
		/// DoNotTransfer before the managed Equals runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// A single stack-allocated JValue holds obj, matching the one Object parameter of the
		/// (Ljava/lang/Object;)Z signature used for equals.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Returns the Java object's hashCode() result rather than anything computed from the
		/// managed wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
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

		/// <summary>
		/// The managed ToString result is turned into a new Java string and its handle is returned
		/// to the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.INetworkParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// GetString takes ownership of the local reference returned by toString() and gives back a
		/// managed string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (INetworkParameters.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is INetworkParametersInvoker, so this will never run on Android.")]
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Links the JNI name to this type; java_class_ref, JniPeerMembers and ThresholdType read
		/// it, and being a static initializer it is ready before any Validate call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/anno/NetworkParameters", typeof (INetworkParametersInvoker));
	}
}
