/*
 * Mirrors a Java enum as a sealed managed class with three exposed constants: ALWAYS_LINKED, AUTO
 * and NEVER_LINKED. Each constant property reads its Java static field on every access instead of
 * caching it. FromOrdinal, ValueOf and Values call the matching static Java methods and wrap what
 * they return. The constructor is internal, so outside code gets instances only through these
 * members, each one wrapping an existing Java enum object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
	/// <summary>
	/// <para>This mode, applicable to the UPC and EAN symbologies, determines whether or not a symbol is interpreted as a linear UPC/EAN symbol or a composite symbol. </para>
	/// </summary>
	/// <java-name>
	/// com/android/decode/configuration/UpcEanCompositeMode
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/UpcEanCompositeMode", DoNotGenerateAcw=true)]
	public sealed class UpcEanCompositeMode : global::Java.Lang.Enum {

		/// <java-name>
		/// ALWAYS_LINKED
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ALWAYS_LINKED")]
		public static global::Com.Android.Decode.Configuration.UpcEanCompositeMode AlwaysLinked {
			// Uses StaticFields because no instance is involved. The id pairs the constant's Java
			// name with the enum's own JNI type, and the wrapper takes over the local reference.
			get {
				const string __id = "ALWAYS_LINKED.Lcom/android/decode/configuration/UpcEanCompositeMode;";
				return global::Java.Lang.Object.GetObject<Com.Android.Decode.Configuration.UpcEanCompositeMode>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// AUTO
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("AUTO")]
		public static global::Com.Android.Decode.Configuration.UpcEanCompositeMode Auto {
			// The AUTO constant, read the same way as ALWAYS_LINKED.
			get {
				const string __id = "AUTO.Lcom/android/decode/configuration/UpcEanCompositeMode;";
				return global::Java.Lang.Object.GetObject<Com.Android.Decode.Configuration.UpcEanCompositeMode>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// NEVER_LINKED
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("NEVER_LINKED")]
		public static global::Com.Android.Decode.Configuration.UpcEanCompositeMode NeverLinked {
			// The NEVER_LINKED constant, read from its static field on every access.
			get {
				const string __id = "NEVER_LINKED.Lcom/android/decode/configuration/UpcEanCompositeMode;";
				return global::Java.Lang.Object.GetObject<Com.Android.Decode.Configuration.UpcEanCompositeMode>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw handle of the Java enum class held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this enum's table for its static field and method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the enum's Java class and managed type for the runtime's type checks.
		/// </summary>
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
		/// Only wraps Java enum objects that already exist; the class has no public way to build a
		/// new constant.
		/// </summary>
		internal UpcEanCompositeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A single static table used for every constant read and static call in this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/UpcEanCompositeMode", typeof (UpcEanCompositeMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='UpcEanCompositeMode']/method[@name='fromOrdinal' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/UpcEanCompositeMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.UpcEanCompositeMode FromOrdinal (int p0)
		{
			// p0 goes to fromOrdinal unchanged as a Java int. What happens for an ordinal that
			// matches no constant depends on the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOrdinal.(I)Lcom/android/decode/configuration/UpcEanCompositeMode;", __args);
				// The wrapper takes the returned local reference; a null Java result still comes
				// back as null, whatever the declared type says.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.UpcEanCompositeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='UpcEanCompositeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/UpcEanCompositeMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.UpcEanCompositeMode? ValueOf (string? p0)
		{
			// The managed string is copied into a new Java string, and its local reference is
			// deleted in finally once the call has used it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the exact constant name, so "AUTO" yields the same
				// constant that Auto returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/UpcEanCompositeMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.UpcEanCompositeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='UpcEanCompositeMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/android/decode/configuration/UpcEanCompositeMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.UpcEanCompositeMode[] Values ()
		{
			// values() returns a Java array. GetArray turns it into a managed array of wrappers
			// and, through TransferLocalRef, releases the array reference.
			return (global::Com.Android.Decode.Configuration.UpcEanCompositeMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/android/decode/configuration/UpcEanCompositeMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.UpcEanCompositeMode));
		}

	}
}
