/*
 * Wraps five Java classes for managed code through JNI: two Java enums, IntentDeliveryMode and
 * InverseMode, and three property groups, IntentWedge, Interleaved25 and Inverse. Each class keeps
 * one static JniPeerMembers table bound to its JNI class name, and every property, method and
 * constructor reaches Java by handing that table a member name joined to its JNI signature. The
 * property groups expose Java fields as TextProperty, EnumProperty or BooleanProperty wrappers;
 * reads wrap the returned local reference, and writes pass a temporary local reference that is
 * deleted afterwards. Enum constants, lookups by ordinal or name, and the full constant list are
 * fetched from Java static members on every call, and this code keeps no copy of them. Property
 * group instances are built from an IPropertyGetter whose Java object is passed to the Java
 * constructor.
 */
using System;

using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;
using Java.Lang;

namespace Com.Android.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']"
	[global::Android.Runtime.Register ("com/android/decode/configuration/IntentDeliveryMode", DoNotGenerateAcw=true)]
	public sealed class IntentDeliveryMode : global::Java.Lang.Enum {
		/// <summary>
		/// One table per class, tied to the JNI class name and this managed type; every field,
		/// method and constructor access in IntentDeliveryMode goes through it, so the JNI name
		/// string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/IntentDeliveryMode", typeof (IntentDeliveryMode));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']/field[@name='BROADCAST']"
		[Register ("BROADCAST")]
		public static global::Com.Android.Decode.Configuration.IntentDeliveryMode Broadcast {
			// Each read crosses JNI: the static field is looked up by the key "BROADCAST." plus
			// its type descriptor, and the returned local reference is handed to the wrapper with
			// TransferLocalRef, so the caller does not delete it; callers that use the constant in
			// a loop pay this cost every time.
			get { return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.IntentDeliveryMode> (_members.StaticFields.GetObjectValue ("BROADCAST.Lcom/android/decode/configuration/IntentDeliveryMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']/field[@name='START_ACTIVITY']"
		[Register ("START_ACTIVITY")]
		public static global::Com.Android.Decode.Configuration.IntentDeliveryMode StartActivity {
			// Same path as Broadcast, keyed on the Java constant name START_ACTIVITY rather than
			// the C# name StartActivity; the descriptor after the dot must name this enum's class
			// or the field lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.IntentDeliveryMode> (_members.StaticFields.GetObjectValue ("START_ACTIVITY.Lcom/android/decode/configuration/IntentDeliveryMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']/field[@name='START_SERVICE']"
		[Register ("START_SERVICE")]
		public static global::Com.Android.Decode.Configuration.IntentDeliveryMode StartService {
			// Reads the START_SERVICE static field through the shared table, and the wrapper takes
			// over the local reference that the read returns.
			get { return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.IntentDeliveryMode> (_members.StaticFields.GetObjectValue ("START_SERVICE.Lcom/android/decode/configuration/IntentDeliveryMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Hides the base class_ref with this enum's own JNI class handle, taken from the peer type
		/// held in _members, so code using class_ref on this type gets IntentDeliveryMode's class
		/// and not java.lang.Enum's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class table instead of the base one, so base Java.Lang.Object members
		/// that dispatch through JniPeerMembers resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the JNI class the base object compares against when deciding how calls on an
		/// instance are routed; it is the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, the type recorded in _members, so the base
		/// object can tell this exact type apart from a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal because instances only come from Java: the getters and lookups below wrap
		/// handles the JVM returns, and no public constructor exists to create a new constant.
		/// </summary>
		internal IntentDeliveryMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']/method[@name='fromOrdinal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/IntentDeliveryMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.IntentDeliveryMode FromOrdinal (int p0)
		{
			// One JNI argument slot on the stack holds the int; it lives only for this call, which
			// is enough because the Java method reads it synchronously.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java static fromOrdinal with signature (I) returning this enum; e.g.
			// FromOrdinal(0) sends 0 and gets back whichever constant the Java side maps to it.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOrdinal.(I)Lcom/android/decode/configuration/IntentDeliveryMode;", __args);
			// TransferLocalRef gives the returned local reference to the wrapper, which releases
			// it; if Java returns null the handle is zero and the wrapper comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.IntentDeliveryMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/IntentDeliveryMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.IntentDeliveryMode ValueOf (string p0)
		{
			// Makes a Java string from the managed one; its local reference must be released by
			// hand, which the finally below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try covers the call and the wrapping, so the string reference is freed whether
			// the Java call returns a constant or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matches the Java constant name, e.g. ValueOf("BROADCAST") finds the constant
				// behind Broadcast, while ValueOf("Broadcast") does not match that name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/IntentDeliveryMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.IntentDeliveryMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the return value is built, so the string reference is still valid
				// during the call and no local reference leaks on either path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentDeliveryMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/android/decode/configuration/IntentDeliveryMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.IntentDeliveryMode[] Values ()
		{
			// Java's values() returns a new array each call; GetArray copies it into a managed
			// array of wrappers of the given element type and, with TransferLocalRef, releases the
			// Java array's local reference.
			return (global::Com.Android.Decode.Configuration.IntentDeliveryMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/android/decode/configuration/IntentDeliveryMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.IntentDeliveryMode));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']"
	[global::Android.Runtime.Register ("com/android/decode/configuration/IntentWedge", DoNotGenerateAcw=true)]
	public class IntentWedge : global::Com.Android.Device.Configuration.PropertyGroup {
		/// <summary>
		/// Per-class table for IntentWedge; every field key below has the form name.descriptor,
		/// e.g. "action.Lcom/android/device/configuration/TextProperty;", and a key that does not
		/// match the Java field's name and type fails at lookup time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/IntentWedge", typeof (IntentWedge));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='action']"
		[Register ("action")]
		public global::Com.Android.Device.Configuration.TextProperty Action {
			// Reads the Java instance field on this object and wraps the TextProperty it holds;
			// changes made through the returned wrapper act on that same Java object, while the
			// setter swaps in a different one.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("action.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed wrapper into a new local JNI reference that this setter
				// owns and must delete.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference into the Java field; the field then keeps its own
					// reference to the object, which is why the local one can be dropped next.
					_members.InstanceFields.SetValue ("action.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so a failed SetValue does not leak a local reference;
					// local references are limited per JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='category']"
		[Register ("category")]
		public global::Com.Android.Device.Configuration.TextProperty Category {
			// Same read path as Action, keyed on the Java field "category" of type TextProperty.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("category.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same ownership rule as the other setters: create a local reference, store it,
				// always delete it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("category.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='deliveryMode']"
		[Register ("deliveryMode")]
		public global::Com.Android.Device.Configuration.EnumProperty DeliveryMode {
			// Wraps the EnumProperty held in the Java field deliveryMode; the descriptor in the
			// key names EnumProperty, so only an EnumProperty-typed field matches.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.EnumProperty> (_members.InstanceFields.GetObjectValue ("deliveryMode.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Takes a local reference to the new EnumProperty for the store below and releases
				// it in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("deliveryMode.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='enable']"
		[Register ("enable")]
		public global::Com.Android.Device.Configuration.BooleanProperty Enable {
			// The enable field is a BooleanProperty, so its key's descriptor differs from the
			// TextProperty fields even though the read path is the same.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Replaces the Java object held in enable; the temporary local reference is freed
				// whether or not the store succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='extraBarcodeData']"
		[Register ("extraBarcodeData")]
		public global::Com.Android.Device.Configuration.TextProperty ExtraBarcodeData {
			// Wraps the TextProperty held in the Java field extraBarcodeData.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("extraBarcodeData.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference for the new TextProperty, created here and deleted in the
				// finally below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extraBarcodeData.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='extraBarcodeString']"
		[Register ("extraBarcodeString")]
		public global::Com.Android.Device.Configuration.TextProperty ExtraBarcodeString {
			// Wraps the TextProperty held in the Java field extraBarcodeString.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("extraBarcodeString.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store, delete sequence as the other setters, keyed on
				// extraBarcodeString.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extraBarcodeString.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/field[@name='extraBarcodeType']"
		[Register ("extraBarcodeType")]
		public global::Com.Android.Device.Configuration.TextProperty ExtraBarcodeType {
			// Wraps the TextProperty held in the Java field extraBarcodeType.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.TextProperty> (_members.InstanceFields.GetObjectValue ("extraBarcodeType.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Last field setter of IntentWedge; like the others it releases its local
				// reference in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extraBarcodeType.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides PropertyGroup's class_ref so IntentWedge code gets the IntentWedge class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base object at IntentWedge's table rather than PropertyGroup's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The IntentWedge JNI class, used by the base object as the boundary between this type and
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; a subclass that does not override these is seen
		/// as derived from IntentWedge.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; protected so subclasses and runtime activation can bind a
		/// handle without running the Java constructor.
		/// </summary>
		protected IntentWedge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='IntentWedge']/constructor[@name='IntentWedge' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe IntentWedge (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer before the body
			// runs, so building a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null getter is passed to Java as a zero handle, i.e. a Java null; otherwise
				// the argument is the handle of the getter's Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() rather than typeof(IntentWedge) lets a managed subclass create its own
				// Java type; this step allocates the Java object without running its constructor
				// yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any callback from
				// that constructor into this object finds the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments; it must follow
				// SetHandle and use the signature passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the JNI calls finish, so its Java reference
				// is not released while the raw handle is in the argument slot.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Interleaved25']"
	[global::Android.Runtime.Register ("com/android/decode/configuration/Interleaved25", DoNotGenerateAcw=true)]
	public class Interleaved25 : global::Com.Android.Decode.Configuration.SymbologyLengths {
		/// <summary>
		/// Per-class table for Interleaved25; fields not declared here are reached through
		/// SymbologyLengths, the base type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Interleaved25", typeof (Interleaved25));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Interleaved25']/field[@name='enableChecksum']"
		[Register ("enableChecksum")]
		public global::Com.Android.Device.Configuration.BooleanProperty EnableChecksum {
			// Wraps the BooleanProperty held in the Java field enableChecksum; the descriptor must
			// name BooleanProperty to match.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("enableChecksum.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// New local reference for the value, released below whether the store succeeds or
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enableChecksum.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Interleaved25']/field[@name='sendChecksum']"
		[Register ("sendChecksum")]
		public global::Com.Android.Device.Configuration.BooleanProperty SendChecksum {
			// Wraps the BooleanProperty held in the Java field sendChecksum, a separate Java
			// object from enableChecksum.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("sendChecksum.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store, always-delete sequence as enableChecksum.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sendChecksum.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides SymbologyLengths' class_ref with the Interleaved25 class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base object at this class's table instead of the one in SymbologyLengths.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Interleaved25 JNI class used as the dispatch boundary by the base object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, so subclasses of Interleaved25 are recognized as
		/// derived.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds an existing Java object to a new peer; protected for subclasses and runtime
		/// activation.
		/// </summary>
		protected Interleaved25 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Interleaved25']/constructor[@name='Interleaved25' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe Interleaved25 (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a Java object, which stops a second one
			// from being built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java receives null when p0 is null, else the getter's Java handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creates the Java object of the runtime type; SetHandle and FinishCreateInstance
				// below must follow in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Holds p0 until Java is done with its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Inverse']"
	[global::Android.Runtime.Register ("com/android/decode/configuration/Inverse", DoNotGenerateAcw=true)]
	public class Inverse : global::Com.Android.Device.Configuration.PropertyGroup {
		/// <summary>
		/// Per-class table for Inverse, keyed by its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Inverse", typeof (Inverse));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Inverse']/field[@name='linearSymbologies']"
		[Register ("linearSymbologies")]
		public global::Com.Android.Device.Configuration.EnumProperty LinearSymbologies {
			// Wraps the EnumProperty held in the Java field linearSymbologies.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.EnumProperty> (_members.InstanceFields.GetObjectValue ("linearSymbologies.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference for the store below, freed in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("linearSymbologies.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Inverse']/field[@name='twoDimensionalSymbologies']"
		[Register ("twoDimensionalSymbologies")]
		public global::Com.Android.Device.Configuration.EnumProperty TwoDimensionalSymbologies {
			// Wraps the EnumProperty held in twoDimensionalSymbologies, a separate field from
			// linearSymbologies though the type is the same.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.EnumProperty> (_members.InstanceFields.GetObjectValue ("twoDimensionalSymbologies.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same local-reference handling as the other setters, keyed on
				// twoDimensionalSymbologies.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("twoDimensionalSymbologies.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides PropertyGroup's class_ref with the Inverse class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base object's JNI lookups through the Inverse table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Inverse JNI class, the boundary the base object checks against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for Inverse.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Inverse; protected for subclasses and runtime activation.
		/// </summary>
		protected Inverse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='Inverse']/constructor[@name='Inverse' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe Inverse (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for a null getter, so Java gets null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java object for GetType(), which may be a subclass; the handle is
				// bound next, then the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps p0 reachable through both JNI calls.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']"
	[global::Android.Runtime.Register ("com/android/decode/configuration/InverseMode", DoNotGenerateAcw=true)]
	public sealed class InverseMode : global::Java.Lang.Enum {
		/// <summary>
		/// Per-class table for InverseMode, the second enum here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/InverseMode", typeof (InverseMode));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']/field[@name='BOTH']"
		[Register ("BOTH")]
		public static global::Com.Android.Decode.Configuration.InverseMode Both {
			// Reads the BOTH static field on each access; the wrapper takes over the returned
			// local reference.
			get { return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.InverseMode> (_members.StaticFields.GetObjectValue ("BOTH.Lcom/android/decode/configuration/InverseMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']/field[@name='REGULAR_ONLY']"
		[Register ("REGULAR_ONLY")]
		public static global::Com.Android.Decode.Configuration.InverseMode RegularOnly {
			// Keyed on the Java name REGULAR_ONLY, not the C# name RegularOnly.
			get { return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.InverseMode> (_members.StaticFields.GetObjectValue ("REGULAR_ONLY.Lcom/android/decode/configuration/InverseMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']/field[@name='REVERSE_ONLY']"
		[Register ("REVERSE_ONLY")]
		public static global::Com.Android.Decode.Configuration.InverseMode ReverseOnly {
			// Keyed on REVERSE_ONLY; like the other constants it is fetched from Java on every
			// read.
			get { return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.InverseMode> (_members.StaticFields.GetObjectValue ("REVERSE_ONLY.Lcom/android/decode/configuration/InverseMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Hides java.lang.Enum's class_ref with the InverseMode class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base object lookups through the InverseMode table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The InverseMode JNI class, used as the dispatch boundary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for InverseMode.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal like IntentDeliveryMode's: constants are only obtained from Java.
		/// </summary>
		internal InverseMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']/method[@name='fromOrdinal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromOrdinal", "(I)Lcom/android/decode/configuration/InverseMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.InverseMode FromOrdinal (int p0)
		{
			// One stack argument slot for the ordinal, valid for the synchronous call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls Java fromOrdinal with signature (I) returning InverseMode; the int is passed
			// through as given, with no range check here.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOrdinal.(I)Lcom/android/decode/configuration/InverseMode;", __args);
			// A zero handle from Java gives a null result; otherwise the wrapper owns the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.InverseMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/InverseMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.InverseMode ValueOf (string p0)
		{
			// Java string for the name; its local reference is freed in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Name match is on the Java constant, e.g. ValueOf("BOTH") for Both.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/InverseMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.InverseMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string after the result is wrapped, on both normal and
				// exceptional exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='InverseMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/android/decode/configuration/InverseMode;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.InverseMode[] Values ()
		{
			// Builds a fresh managed array from the Java values() array on each call; the Java
			// array's local reference is released by GetArray through TransferLocalRef.
			return (global::Com.Android.Decode.Configuration.InverseMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/android/decode/configuration/InverseMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.InverseMode));
		}
	}

}
