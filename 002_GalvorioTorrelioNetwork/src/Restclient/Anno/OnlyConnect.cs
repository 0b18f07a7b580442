/*
 * Exposes a Java annotation object of class
 * com/galvorio/torrelio/network/restclient/anno/OnlyConnect to managed code as IOnlyConnect, and
 * carries calls from Java back into managed implementations. Apart from annotationType, equals,
 * hashCode and toString it has no members of its own. The constructor rejects handles of other
 * classes, then holds a global reference to the runtime class in class_ref, which later calls use
 * to look up and cache their method IDs. Dispose frees that reference before the base class
 * releases the object handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Restclient.Anno {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.network.restclient.anno']/annotation[@name='OnlyConnect']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/restclient/anno/OnlyConnect", DoNotGenerateAcw=true)]
	internal class IOnlyConnectInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect {
		/// <summary>
		/// Runtime class of the wrapped object, held as a global reference; method-ID lookups rely
		/// on it until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Read from _members, so Validate can use it before class_ref has been set.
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
		/// Exposes class_ref; after Dispose this is IntPtr.Zero.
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
		/// Turns a raw handle into an IOnlyConnect; transfer controls whether the wrapper takes
		/// over the reference passed in.
		/// </summary>
		public static global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect> (handle, transfer);
		}

		/// <summary>
		/// Sits in the base-constructor argument, so a handle of any other Java class throws
		/// InvalidCastException naming that class before the base class adopts it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.galvorio.torrelio.network.restclient.anno.OnlyConnect'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is set and then zeroes it, so a second
		/// Dispose does nothing to it before base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// The local class reference from GetObjectClass would only last for the current native
		/// frame, so a global copy goes into class_ref and the local one is deleted immediately.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		public IOnlyConnectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the annotationType callback, shared by all instances;
		/// GetAnnotationTypeHandler creates it on first request and reuses it.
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
		/// Looks up the peer with DoNotTransfer, since the Java caller keeps the this reference,
		/// and returns the managed AnnotationType result as a local JNI reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for annotationType(), zero until AnnotationType first resolves it.
		/// </summary>
		IntPtr id_annotationType;
		/// <summary>
		/// The wrapper built by GetObject takes over the local reference returned by
		/// annotationType() through TransferLocalRef.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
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
		/// Both references arrive from Java and stay owned there, hence DoNotTransfer for the
		/// receiver and for the argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Stores obj in one stack-allocated JValue, matching the single Object parameter of
		/// equals, and returns the Java result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Value comes straight from the Java object's hashCode(), not from the managed wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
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
		/// Converts the managed ToString result into a new Java string and returns its handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Anno.IOnlyConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// GetString converts the java.lang.String returned by toString() and releases the local
		/// reference that came with it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "((MemberInfo) methodof (IOnlyConnect.GetObject (IntPtr, JniHandleOwnership))).DeclaringType is IOnlyConnectInvoker, so this will never run on Android.")]
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Ties the JNI class name to this type; it backs java_class_ref, JniPeerMembers and
		/// ThresholdType and, as a static initializer, is ready before Validate first reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/restclient/anno/OnlyConnect", typeof (IOnlyConnectInvoker));
	}
}
