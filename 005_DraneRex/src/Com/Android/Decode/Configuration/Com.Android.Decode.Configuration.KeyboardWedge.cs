/*
 * Gives managed code access to Java classes in the com.android.decode.configuration package
 * through JNI: two Java enums, Isbt128Mode and KeyWedgeMode, and two PropertyGroup subclasses,
 * KeyboardWedge and KeyboardWedgeExternal, whose public Java fields hold property objects. Each
 * member that reaches Java follows one pattern. A per-class static JniPeerMembers looks up a field
 * or method by a "name.descriptor" id string, the call goes through JNI, and the returned Java
 * reference is wrapped by GetObject or JNIEnv.GetArray. Enum constants are obtained from Java and
 * never built in managed code, while the property groups are created by passing an IPropertyGetter
 * to a Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Android.Decode.Configuration
{
	/// <summary>
	/// Managed view of a Java enum. Instances come from the static properties or from FromOrdinal,
	/// ValueOf and Values, because the only constructor is internal and wraps a Java reference that
	/// already exists.
	/// </summary>
	[Register ("com/android/decode/configuration/Isbt128Mode", DoNotGenerateAcw = true)]
	public sealed class Isbt128Mode : global::Java.Lang.Enum {

		/// <summary>
		/// Caches the JNI class and the field and method ids looked up by the id strings below. It
		/// is shared by every member of this type, and JniPeerMembers, ThresholdClass and class_ref
		/// all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Isbt128Mode", typeof (Isbt128Mode));

		[Register ("BOTH")]
		public static global::Com.Android.Decode.Configuration.Isbt128Mode Both {
			get {
				// Reads the static Java field on every call; the id joins the field name with its
				// JNI type descriptor. TransferLocalRef hands the local reference from
				// GetObjectValue over to the wrapper, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Isbt128Mode> (_members.StaticFields.GetObjectValue ("BOTH.Lcom/android/decode/configuration/Isbt128Mode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONCATENATED_ONLY")]
		public static global::Com.Android.Decode.Configuration.Isbt128Mode ConcatenatedOnly {
			get {
				// Same lookup as Both, against the CONCATENATED_ONLY field. An id that does not
				// match a Java field fails only at run time, when the lookup is first made.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Isbt128Mode> (_members.StaticFields.GetObjectValue ("CONCATENATED_ONLY.Lcom/android/decode/configuration/Isbt128Mode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SINGLE_ONLY")]
		public static global::Com.Android.Decode.Configuration.Isbt128Mode SingleOnly {
			get {
				// Same lookup as Both, against the SINGLE_ONLY field.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Isbt128Mode> (_members.StaticFields.GetObjectValue ("SINGLE_ONLY.Lcom/android/decode/configuration/Isbt128Mode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class reference held by _members. It belongs to _members, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the Java.Lang.Object base class this type's member cache, so base-class calls
			// resolve against this Java class.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the binding base class which Java class and
			// managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying whether the wrapper takes it
		/// over. Because it is internal, outside code cannot create new constants.
		/// </summary>
		internal Isbt128Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/Isbt128Mode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.Isbt128Mode FromOrdinal (int p0)
		{
			// The id joins the Java method name with its JNI signature: one int parameter,
			// returning Isbt128Mode.
			const string __id = "fromOrdinal.(I)Lcom/android/decode/configuration/Isbt128Mode;";
			try {
				// One JNI argument slot on the stack, so there is no native memory to release
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java static method. What happens for an ordinal that matches no
				// constant is decided on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Isbt128Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/Isbt128Mode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.Isbt128Mode ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/Isbt128Mode;";
			// Makes a new Java string local reference from p0. It must stay valid until the call
			// returns, and it is deleted in finally even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java enum's valueOf matches the exact constant name, such as "BOTH". An
				// unknown name raises a Java exception that reaches managed code rather than
				// returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Isbt128Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/android/decode/configuration/Isbt128Mode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.Isbt128Mode[] Values ()
		{
			const string __id = "values.()[Lcom/android/decode/configuration/Isbt128Mode;";
			try {
				// values() takes no arguments, so a null argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a new managed array from the Java array and takes over its local
				// reference. Changing the returned array therefore does not affect later calls.
				return (global::Com.Android.Decode.Configuration.Isbt128Mode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.Isbt128Mode));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedge']"
	[Register ("com/android/decode/configuration/KeyboardWedge", DoNotGenerateAcw = true)]
	public class KeyboardWedge : global::Com.Android.Device.Configuration.PropertyGroup {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedge']/field[@name='clearInput']"
		[Register ("clearInput")]
		public global::Com.Android.Device.Configuration.BooleanProperty ClearInput {
			// Reads this object's Java instance field. The result is a BooleanProperty wrapper,
			// not a bool, and it is null when the Java field holds no object.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("clearInput.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a new local reference to the Java object behind value. A null value gives
				// a zero handle, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference once SetValue returns, so the local
					// reference can be dropped straight away.
					_members.InstanceFields.SetValue ("clearInput.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so a failed set does not leak the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedge']/field[@name='enable']"
		[Register ("enable")]
		public global::Com.Android.Device.Configuration.BooleanProperty Enable {
			get {
				// Same get pattern as ClearInput, for the enable field.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same set steps as ClearInput: local reference, store, then delete.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedge']/field[@name='onlyOnFocus']"
		[Register ("onlyOnFocus")]
		public global::Com.Android.Device.Configuration.BooleanProperty OnlyOnFocus {
			get {
				// Same get pattern as ClearInput, for the onlyOnFocus field.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("onlyOnFocus.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("onlyOnFocus.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedge']/field[@name='wedgeMode']"
		[Register ("wedgeMode")]
		public global::Com.Android.Device.Configuration.EnumProperty WedgeMode {
			get {
				// Same pattern as ClearInput, but the field's JNI type is EnumProperty. The getter
				// and setter ids both carry that descriptor and must agree with each other and
				// with the Java field.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.EnumProperty> (_members.InstanceFields.GetObjectValue ("wedgeMode.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Null clears the Java field, as in the other setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("wedgeMode.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr class_ref {
			get {
				// Class handle owned by _members, as in Isbt128Mode.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Declared after the properties that use it. The runtime initializes static fields before
		/// they are first read, so this order has no effect.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/KeyboardWedge", typeof (KeyboardWedge));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		/// Wraps a Java object that already exists. It is protected so managed subclasses can chain
		/// to it.
		/// </summary>
		protected KeyboardWedge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedge']/constructor[@name='KeyboardWedge' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe KeyboardWedge (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is nonzero when this wrapper is already bound to a Java object. Going on
			// would create a second Java instance that is not linked to this one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null p0 must be a Java.Lang.Object, or this cast throws
				// InvalidCastException. A null p0 is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java object without running its constructor. GetType() lets a
				// managed subclass get its own Java class instead of KeyboardWedge.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				// Binds this wrapper to the new object before the Java constructor runs, so calls
				// back from Java during construction find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument, completing the object started
				// above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps p0's wrapper, and with it its Java reference, alive until the constructor
				// call has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedgeExternal']"
	[Register ("com/android/decode/configuration/KeyboardWedgeExternal", DoNotGenerateAcw = true)]
	public class KeyboardWedgeExternal : global::Com.Android.Device.Configuration.PropertyGroup {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedgeExternal']/field[@name='action']"
		[Register ("action")]
		public global::Com.Android.Device.Configuration.TextProperty Action {
			get {
				// Same field access as in KeyboardWedge, here for a TextProperty field. Nothing
				// but the PropertyGroup base links this class to KeyboardWedge.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("action.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Null clears the Java field; the local reference is deleted in finally as in the
				// other setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("action.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedgeExternal']/field[@name='enable']"
		[Register ("enable")]
		public global::Com.Android.Device.Configuration.BooleanProperty Enable {
			get {
				// A different Java field from KeyboardWedge.Enable, looked up through this class's
				// own _members.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedgeExternal']/field[@name='extraBarcodeString']"
		[Register ("extraBarcodeString")]
		public global::Com.Android.Device.Configuration.TextProperty ExtraBarcodeString {
			get {
				// Same pattern as Action, reading the extraBarcodeString TextProperty field.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("extraBarcodeString.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same set steps as Action.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extraBarcodeString.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr class_ref {
			get {
				// Class handle owned by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member cache for this Java class, used by the properties above and the constructor
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/KeyboardWedgeExternal", typeof (KeyboardWedgeExternal));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		/// Wraps an existing Java object; subclasses chain to it.
		/// </summary>
		protected KeyboardWedgeExternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='KeyboardWedgeExternal']/constructor[@name='KeyboardWedgeExternal' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe KeyboardWedgeExternal (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the wrapper is already bound, as in KeyboardWedge, to avoid a
			// second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 must be a Java.Lang.Object or null, as in the KeyboardWedge constructor.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocation, binding and constructor call follow the same three-step order as
				// KeyboardWedge, and that order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// A second Java enum with two exposed constants. It has no FromOrdinal, so a constant is
	/// reached by ordinal only by indexing the array from Values().
	/// </summary>
	[Register ("com/android/decode/configuration/KeyWedgeMode", DoNotGenerateAcw = true)]
	public sealed class KeyWedgeMode : global::Java.Lang.Enum {

		/// <summary>
		/// Member cache for this enum's static fields and methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/KeyWedgeMode", typeof (KeyWedgeMode));

		[Register ("KEY_PRESSURE")]
		public static global::Com.Android.Decode.Configuration.KeyWedgeMode KeyPressure {
			get {
				// Reads the static KEY_PRESSURE field; the wrapper takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.KeyWedgeMode> (_members.StaticFields.GetObjectValue ("KEY_PRESSURE.Lcom/android/decode/configuration/KeyWedgeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT_INJECTION")]
		public static global::Com.Android.Decode.Configuration.KeyWedgeMode TextInjection {
			get {
				// Same pattern as KeyPressure, for TEXT_INJECTION.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.KeyWedgeMode> (_members.StaticFields.GetObjectValue ("TEXT_INJECTION.Lcom/android/decode/configuration/KeyWedgeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		/// Internal, so new constants can come only from Java.
		/// </summary>
		internal KeyWedgeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/KeyWedgeMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.KeyWedgeMode ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/KeyWedgeMode;";
			// The Java string is deleted in finally after the call, whether it succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An unknown or differently cased name raises a Java exception rather than
				// returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.KeyWedgeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/android/decode/configuration/KeyWedgeMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.KeyWedgeMode[] Values ()
		{
			const string __id = "values.()[Lcom/android/decode/configuration/KeyWedgeMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each call returns a new managed array built from the Java values() array.
				return (global::Com.Android.Decode.Configuration.KeyWedgeMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.KeyWedgeMode));
			} finally {
			}
		}

	}

}
