/*
 * Lets managed code read and replace the nested configuration objects held in the fields of a Java
 * ScannerProperties instance, and create or obtain such instances over JNI. Every member goes
 * through the one static _members table, which is bound to the Java class name and to this managed
 * type. Each property getter reads a Java field by name and signature and wraps the returned local
 * reference as a managed peer. Each setter turns the managed value into a temporary local
 * reference, stores it in the field and then frees it. Instances come from the handle constructor
 * when Java hands one over, from the two protected constructors that build a new Java object, or
 * from the static Edit method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='ScannerProperties']"
	[global::Android.Runtime.Register ("com/android/decode/configuration/ScannerProperties", DoNotGenerateAcw=true)]
	public class ScannerProperties : global::Com.Android.Device.Configuration.PropertyGroup {

		/// <summary>
		/// Returns the JNI class handle resolved through _members; the `new` modifier hides the
		/// base class member of the same name, so code in this type gets the ScannerProperties
		/// class rather than the PropertyGroup class.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared _members table to base-class code, so field and method lookups made
		/// through this property resolve against the ScannerProperties Java class. The attributes
		/// keep it out of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "CS0109", Justification = "Subclass needs to hide base class member.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that Java.Lang.Object's dispatch logic treats as this type's Java class
		/// boundary; it comes from the same _members table as class_ref, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "CS0109", Justification = "Subclass needs to hide base class member.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the runtime compares an instance's actual type
		/// with this to tell whether it is a managed subclass of ScannerProperties.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Code", "CS0109", Justification = "Subclass needs to hide base class member.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by Edit or read from a
		/// field. transfer tells the base class whether it takes over javaReference; with
		/// TransferLocalRef the local reference is consumed and must not be freed again by the
		/// caller.
		/// </summary>
		protected ScannerProperties (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once, at type initialisation, and shared by all instances. The JNI class name must
		/// match the Java class exactly, or every field, constructor and method lookup below fails.
		/// The field and method keys used below are passed to this table as strings on each access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/ScannerProperties", typeof (ScannerProperties));


		/// <summary>
		/// Every property below works like this one. The key "aztec.Lcom/.../Aztec;" is the Java
		/// field name, a dot, then its JNI type signature, and both parts must match the Java
		/// field. Each get performs a fresh JNI field read, so changes made on the Java side show
		/// up at once. GetObjectValue yields a local reference; GetObject with TransferLocalRef
		/// takes it over and returns the existing managed peer for that Java object or a new
		/// wrapper, and returns null when the field holds Java null.
		/// </summary>
		[Register ("aztec")]
		public global::Com.Android.Decode.Configuration.Aztec Aztec {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Aztec>(_members.InstanceFields.GetObjectValue("aztec.Lcom/android/decode/configuration/Aztec;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				// ToLocalJniHandle gives a new local reference to value's Java object, or zero for
				// null, which stores Java null in the field. The field then refers to the same
				// Java object as value, so later changes through either are shared.
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("aztec.Lcom/android/decode/configuration/Aztec;", this, new JniObjectReference (__args));
				} finally {
				// Deleting the temporary local reference in finally stops references piling up in
				// the current JNI frame, even when SetValue throws; the Java field keeps its own
				// reference, so the stored value is unaffected.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field codabar, typed Codabar; property name, field name and class name differ only in
		/// case.
		/// </summary>
		[Register ("codabar")]
		public global::Com.Android.Decode.Configuration.Codabar Codabar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Codabar>(_members.InstanceFields.GetObjectValue("codabar.Lcom/android/decode/configuration/Codabar;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("codabar.Lcom/android/decode/configuration/Codabar;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field code128 of class Code128; the digits are part of the Java names and must appear
		/// unchanged in both parts of the key.
		/// </summary>
		[Register ("code128")]
		public global::Com.Android.Decode.Configuration.Code128 Code128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Code128>(_members.InstanceFields.GetObjectValue("code128.Lcom/android/decode/configuration/Code128;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("code128.Lcom/android/decode/configuration/Code128;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field code39 of class Code39, read and written with the same reference handling as
		/// Aztec.
		/// </summary>
		[Register ("code39")]
		public global::Com.Android.Decode.Configuration.Code39 Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Code39>(_members.InstanceFields.GetObjectValue("code39.Lcom/android/decode/configuration/Code39;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("code39.Lcom/android/decode/configuration/Code39;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field code93 of class Code93; assigning null clears the Java field rather than leaving
		/// it unchanged.
		/// </summary>
		[Register ("code93")]
		public global::Com.Android.Decode.Configuration.Code93 Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Code93>(_members.InstanceFields.GetObjectValue("code93.Lcom/android/decode/configuration/Code93;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("code93.Lcom/android/decode/configuration/Code93;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field composite of class Composite; each get returns whatever object the Java field
		/// holds at that moment.
		/// </summary>
		[Register ("composite")]
		public global::Com.Android.Decode.Configuration.Composite Composite {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Composite>(_members.InstanceFields.GetObjectValue("composite.Lcom/android/decode/configuration/Composite;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("composite.Lcom/android/decode/configuration/Composite;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field datamatrix of class Datamatrix; the property and class keep the field's lower-case
		/// "matrix".
		/// </summary>
		[Register ("datamatrix")]
		public global::Com.Android.Decode.Configuration.Datamatrix Datamatrix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Datamatrix>(_members.InstanceFields.GetObjectValue("datamatrix.Lcom/android/decode/configuration/Datamatrix;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("datamatrix.Lcom/android/decode/configuration/Datamatrix;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field digimarc of class Digimarc, with the same get and set handling as Aztec.
		/// </summary>
		[Register ("digimarc")]
		public global::Com.Android.Decode.Configuration.Digimarc Digimarc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Digimarc>(_members.InstanceFields.GetObjectValue("digimarc.Lcom/android/decode/configuration/Digimarc;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("digimarc.Lcom/android/decode/configuration/Digimarc;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field discrete25 of class Discrete25.
		/// </summary>
		[Register ("discrete25")]
		public global::Com.Android.Decode.Configuration.Discrete25 Discrete25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Discrete25>(_members.InstanceFields.GetObjectValue("discrete25.Lcom/android/decode/configuration/Discrete25;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("discrete25.Lcom/android/decode/configuration/Discrete25;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field displayNotification of class DisplayNotification; not to be confused with
		/// Dnotification below, which is a separate field of a different type.
		/// </summary>
		[Register ("displayNotification")]
		public global::Com.Android.Decode.Configuration.DisplayNotification DisplayNotification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.DisplayNotification>(_members.InstanceFields.GetObjectValue("displayNotification.Lcom/android/decode/configuration/DisplayNotification;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("displayNotification.Lcom/android/decode/configuration/DisplayNotification;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// The property name Dnotification follows the Java field name dnotification, while the
		/// type is DecodingNotification; the signature in the key must name DecodingNotification,
		/// not the field.
		/// </summary>
		[Register ("dnotification")]
		public global::Com.Android.Decode.Configuration.DecodingNotification Dnotification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.DecodingNotification>(_members.InstanceFields.GetObjectValue("dnotification.Lcom/android/decode/configuration/DecodingNotification;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("dnotification.Lcom/android/decode/configuration/DecodingNotification;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Java field dotcode holds a DotCode; the property is spelled Dotcode but the type keeps
		/// the capital C.
		/// </summary>
		[Register ("dotcode")]
		public global::Com.Android.Decode.Configuration.DotCode Dotcode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.DotCode>(_members.InstanceFields.GetObjectValue("dotcode.Lcom/android/decode/configuration/DotCode;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("dotcode.Lcom/android/decode/configuration/DotCode;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field ean13 of class Ean13.
		/// </summary>
		[Register ("ean13")]
		public global::Com.Android.Decode.Configuration.Ean13 Ean13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Ean13>(_members.InstanceFields.GetObjectValue("ean13.Lcom/android/decode/configuration/Ean13;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("ean13.Lcom/android/decode/configuration/Ean13;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field ean8 of class Ean8.
		/// </summary>
		[Register ("ean8")]
		public global::Com.Android.Decode.Configuration.Ean8 Ean8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Ean8>(_members.InstanceFields.GetObjectValue("ean8.Lcom/android/decode/configuration/Ean8;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("ean8.Lcom/android/decode/configuration/Ean8;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field format holds a Formatting object; the key combines the field name format with the
		/// class name Formatting, so both must be kept when editing.
		/// </summary>
		[Register ("format")]
		public global::Com.Android.Decode.Configuration.Formatting Format {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Formatting>(_members.InstanceFields.GetObjectValue("format.Lcom/android/decode/configuration/Formatting;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("format.Lcom/android/decode/configuration/Formatting;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field goodread of class GoodRead; only the type name has the capital R.
		/// </summary>
		[Register ("goodread")]
		public global::Com.Android.Decode.Configuration.GoodRead Goodread {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.GoodRead>(_members.InstanceFields.GetObjectValue("goodread.Lcom/android/decode/configuration/GoodRead;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("goodread.Lcom/android/decode/configuration/GoodRead;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// The managed property drops the underscore (Gs1DataBar14), but the Java field
		/// gs1DataBar_14 and the class Gs1DataBar_14 keep it, and the key must use the underscored
		/// forms.
		/// </summary>
		[Register ("gs1DataBar_14")]
		public global::Com.Android.Decode.Configuration.Gs1DataBar_14 Gs1DataBar14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Gs1DataBar_14>(_members.InstanceFields.GetObjectValue("gs1DataBar_14.Lcom/android/decode/configuration/Gs1DataBar_14;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("gs1DataBar_14.Lcom/android/decode/configuration/Gs1DataBar_14;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// As with Gs1DataBar14, the underscore is dropped only from the property name; field and
		/// class are both gs1DataBar_Expanded / Gs1DataBar_Expanded.
		/// </summary>
		[Register ("gs1DataBar_Expanded")]
		public global::Com.Android.Decode.Configuration.Gs1DataBar_Expanded Gs1DataBarExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Gs1DataBar_Expanded>(_members.InstanceFields.GetObjectValue("gs1DataBar_Expanded.Lcom/android/decode/configuration/Gs1DataBar_Expanded;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("gs1DataBar_Expanded.Lcom/android/decode/configuration/Gs1DataBar_Expanded;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Underscored field gs1DataBar_Limited and class Gs1DataBar_Limited behind the property
		/// Gs1DataBarLimited.
		/// </summary>
		[Register ("gs1DataBar_Limited")]
		public global::Com.Android.Decode.Configuration.Gs1DataBar_Limited Gs1DataBarLimited {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Gs1DataBar_Limited>(_members.InstanceFields.GetObjectValue("gs1DataBar_Limited.Lcom/android/decode/configuration/Gs1DataBar_Limited;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("gs1DataBar_Limited.Lcom/android/decode/configuration/Gs1DataBar_Limited;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field intentWedge of class IntentWedge.
		/// </summary>
		[Register ("intentWedge")]
		public global::Com.Android.Decode.Configuration.IntentWedge IntentWedge {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.IntentWedge>(_members.InstanceFields.GetObjectValue("intentWedge.Lcom/android/decode/configuration/IntentWedge;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("intentWedge.Lcom/android/decode/configuration/IntentWedge;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field interleaved25 of class Interleaved25.
		/// </summary>
		[Register ("interleaved25")]
		public global::Com.Android.Decode.Configuration.Interleaved25 Interleaved25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Interleaved25>(_members.InstanceFields.GetObjectValue("interleaved25.Lcom/android/decode/configuration/Interleaved25;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("interleaved25.Lcom/android/decode/configuration/Interleaved25;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field inverse of class Inverse.
		/// </summary>
		[Register ("inverse")]
		public global::Com.Android.Decode.Configuration.Inverse Inverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Inverse>(_members.InstanceFields.GetObjectValue("inverse.Lcom/android/decode/configuration/Inverse;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("inverse.Lcom/android/decode/configuration/Inverse;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field keyboardWedge of class KeyboardWedge; KeyboardWedgeExternal below is a separate
		/// field and object.
		/// </summary>
		[Register ("keyboardWedge")]
		public global::Com.Android.Decode.Configuration.KeyboardWedge KeyboardWedge {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.KeyboardWedge>(_members.InstanceFields.GetObjectValue("keyboardWedge.Lcom/android/decode/configuration/KeyboardWedge;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("keyboardWedge.Lcom/android/decode/configuration/KeyboardWedge;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field keyboardWedgeExternal of class KeyboardWedgeExternal.
		/// </summary>
		[Register ("keyboardWedgeExternal")]
		public global::Com.Android.Decode.Configuration.KeyboardWedgeExternal KeyboardWedgeExternal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.KeyboardWedgeExternal>(_members.InstanceFields.GetObjectValue("keyboardWedgeExternal.Lcom/android/decode/configuration/KeyboardWedgeExternal;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("keyboardWedgeExternal.Lcom/android/decode/configuration/KeyboardWedgeExternal;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field linearQZ holds a LinearQuietZones object; the property keeps the field's short
		/// name while the signature names the full class.
		/// </summary>
		[Register ("linearQZ")]
		public global::Com.Android.Decode.Configuration.LinearQuietZones LinearQZ {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.LinearQuietZones>(_members.InstanceFields.GetObjectValue("linearQZ.Lcom/android/decode/configuration/LinearQuietZones;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("linearQZ.Lcom/android/decode/configuration/LinearQuietZones;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field matrix25 of class Matrix25.
		/// </summary>
		[Register ("matrix25")]
		public global::Com.Android.Decode.Configuration.Matrix25 Matrix25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Matrix25>(_members.InstanceFields.GetObjectValue("matrix25.Lcom/android/decode/configuration/Matrix25;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("matrix25.Lcom/android/decode/configuration/Matrix25;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field maxicode of class Maxicode.
		/// </summary>
		[Register ("maxicode")]
		public global::Com.Android.Decode.Configuration.Maxicode Maxicode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Maxicode>(_members.InstanceFields.GetObjectValue("maxicode.Lcom/android/decode/configuration/Maxicode;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("maxicode.Lcom/android/decode/configuration/Maxicode;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field micropdf417 of class Micropdf417; Pdf417 further down is a separate field.
		/// </summary>
		[Register ("micropdf417")]
		public global::Com.Android.Decode.Configuration.Micropdf417 Micropdf417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Micropdf417>(_members.InstanceFields.GetObjectValue("micropdf417.Lcom/android/decode/configuration/Micropdf417;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("micropdf417.Lcom/android/decode/configuration/Micropdf417;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field microQr holds a MicroQR; the class name is all-capital QR while the field and
		/// property use Qr.
		/// </summary>
		[Register ("microQr")]
		public global::Com.Android.Decode.Configuration.MicroQR MicroQr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.MicroQR>(_members.InstanceFields.GetObjectValue("microQr.Lcom/android/decode/configuration/MicroQR;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("microQr.Lcom/android/decode/configuration/MicroQR;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field msi of class Msi.
		/// </summary>
		[Register ("msi")]
		public global::Com.Android.Decode.Configuration.Msi Msi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Msi>(_members.InstanceFields.GetObjectValue("msi.Lcom/android/decode/configuration/Msi;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("msi.Lcom/android/decode/configuration/Msi;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field multiScan of class MultiScan.
		/// </summary>
		[Register ("multiScan")]
		public global::Com.Android.Decode.Configuration.MultiScan MultiScan {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.MultiScan>(_members.InstanceFields.GetObjectValue("multiScan.Lcom/android/decode/configuration/MultiScan;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("multiScan.Lcom/android/decode/configuration/MultiScan;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field p4State holds a PostalUsps4State; the property mirrors the short field name, not
		/// the class name.
		/// </summary>
		[Register ("p4State")]
		public global::Com.Android.Decode.Configuration.PostalUsps4State P4State {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalUsps4State>(_members.InstanceFields.GetObjectValue("p4State.Lcom/android/decode/configuration/PostalUsps4State;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("p4State.Lcom/android/decode/configuration/PostalUsps4State;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pAus holds a PostalAustralian object, exposed as PAus.
		/// </summary>
		[Register ("pAus")]
		public global::Com.Android.Decode.Configuration.PostalAustralian PAus {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalAustralian>(_members.InstanceFields.GetObjectValue("pAus.Lcom/android/decode/configuration/PostalAustralian;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pAus.Lcom/android/decode/configuration/PostalAustralian;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pdf417 of class Pdf417.
		/// </summary>
		[Register ("pdf417")]
		public global::Com.Android.Decode.Configuration.Pdf417 Pdf417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.Pdf417>(_members.InstanceFields.GetObjectValue("pdf417.Lcom/android/decode/configuration/Pdf417;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pdf417.Lcom/android/decode/configuration/Pdf417;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pJap holds a PostalJapan object, exposed as PJap.
		/// </summary>
		[Register ("pJap")]
		public global::Com.Android.Decode.Configuration.PostalJapan PJap {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalJapan>(_members.InstanceFields.GetObjectValue("pJap.Lcom/android/decode/configuration/PostalJapan;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pJap.Lcom/android/decode/configuration/PostalJapan;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pKix holds a PostalKix object, exposed as PKix.
		/// </summary>
		[Register ("pKix")]
		public global::Com.Android.Decode.Configuration.PostalKix PKix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalKix>(_members.InstanceFields.GetObjectValue("pKix.Lcom/android/decode/configuration/PostalKix;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pKix.Lcom/android/decode/configuration/PostalKix;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pPlanet holds a PostalUsPlanet object, exposed as PPlanet.
		/// </summary>
		[Register ("pPlanet")]
		public global::Com.Android.Decode.Configuration.PostalUsPlanet PPlanet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalUsPlanet>(_members.InstanceFields.GetObjectValue("pPlanet.Lcom/android/decode/configuration/PostalUsPlanet;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pPlanet.Lcom/android/decode/configuration/PostalUsPlanet;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pPostnet holds a PostalUsPostnet object, exposed as PPostnet.
		/// </summary>
		[Register ("pPostnet")]
		public global::Com.Android.Decode.Configuration.PostalUsPostnet PPostnet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalUsPostnet>(_members.InstanceFields.GetObjectValue("pPostnet.Lcom/android/decode/configuration/PostalUsPostnet;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pPostnet.Lcom/android/decode/configuration/PostalUsPostnet;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field pRM holds a PostalRoyalMail object, exposed as PRM.
		/// </summary>
		[Register ("pRM")]
		public global::Com.Android.Decode.Configuration.PostalRoyalMail PRM {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.PostalRoyalMail>(_members.InstanceFields.GetObjectValue("pRM.Lcom/android/decode/configuration/PostalRoyalMail;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("pRM.Lcom/android/decode/configuration/PostalRoyalMail;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field qrCode holds a QRCode; as with MicroQr, only the class name has capital QR.
		/// </summary>
		[Register ("qrCode")]
		public global::Com.Android.Decode.Configuration.QRCode QrCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.QRCode>(_members.InstanceFields.GetObjectValue("qrCode.Lcom/android/decode/configuration/QRCode;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("qrCode.Lcom/android/decode/configuration/QRCode;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field scannerOptions of class ScannerOptions, with the same get and set handling as
		/// Aztec.
		/// </summary>
		[Register ("scannerOptions")]
		public global::Com.Android.Decode.Configuration.ScannerOptions ScannerOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ScannerOptions>(_members.InstanceFields.GetObjectValue("scannerOptions.Lcom/android/decode/configuration/ScannerOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("scannerOptions.Lcom/android/decode/configuration/ScannerOptions;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field upcA of class UpcA.
		/// </summary>
		[Register ("upcA")]
		public global::Com.Android.Decode.Configuration.UpcA UpcA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.UpcA>(_members.InstanceFields.GetObjectValue("upcA.Lcom/android/decode/configuration/UpcA;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("upcA.Lcom/android/decode/configuration/UpcA;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field upcE of class UpcE.
		/// </summary>
		[Register ("upcE")]
		public global::Com.Android.Decode.Configuration.UpcE UpcE {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.UpcE>(_members.InstanceFields.GetObjectValue("upcE.Lcom/android/decode/configuration/UpcE;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("upcE.Lcom/android/decode/configuration/UpcE;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		/// <summary>
		/// Field upcEanExtensions of class UpcEanExtensions; this is the last field exposed.
		/// </summary>
		[Register ("upcEanExtensions")]
		public global::Com.Android.Decode.Configuration.UpcEanExtensions UpcEanExtensions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.UpcEanExtensions>(_members.InstanceFields.GetObjectValue("upcEanExtensions.Lcom/android/decode/configuration/UpcEanExtensions;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				var __args = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("upcEanExtensions.Lcom/android/decode/configuration/UpcEanExtensions;", this, new JniObjectReference (__args));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='ScannerProperties']/constructor[@name='ScannerProperties' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe ScannerProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally zero here; it is
			// already set when the Java object exists before this constructor runs, and returning
			// early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the Java no-argument constructor. Passing GetType()
			// rather than typeof(ScannerProperties) lets a managed subclass get a Java object of
			// its own type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle must come between StartCreateInstance and FinishCreateInstance: it takes
			// over the new local reference as this peer's handle, and FinishCreateInstance then
			// completes construction on that handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the Java construction with the same signature string used to start it; the
			// two strings must match.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='ScannerProperties']/constructor[@name='ScannerProperties' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		protected unsafe ScannerProperties (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor: when Java already supplied this
			// object's handle, no new Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, matching the single PropertyGetter parameter in
				// the signature; it is freed when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as null. A non-null p0 is cast to Java.Lang.Object
				// to reach its handle, so an IPropertyGetter implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature string names the PropertyGetter parameter; it picks the
				// one-argument Java constructor and must match the one passed to
				// FinishCreateInstance below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
			// Keeps p0's managed wrapper reachable until the JNI calls have returned, so its Java
			// handle is not released by finalisation while Java is still using the argument.
			GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='ScannerProperties']/method[@name='edit' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register ("edit", "(Lcom/android/device/configuration/PropertyGetter;)Lcom/android/decode/configuration/ScannerProperties;", "")]
		public static unsafe global::Com.Android.Decode.Configuration.ScannerProperties? Edit (global::Com.Android.Device.Configuration.IPropertyGetter? p0)
		{
			// Calls the Java static method edit with p0 and wraps what it returns; no instance is
			// needed, and the result is whatever ScannerProperties object the Java method
			// produces.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument conversion as the constructor: null becomes Java null, and a
				// non-null p0 must derive from Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the method name, a dot, then the full JNI signature including the
				// return type; InvokeObjectMethod returns the result as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("edit.(Lcom/android/device/configuration/PropertyGetter;)Lcom/android/decode/configuration/ScannerProperties;", __args);
				// GetObject takes over the local reference and returns the existing managed peer
				// for that Java object, a new wrapper made through the handle constructor, or null
				// when edit returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.ScannerProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// As in the constructor, keeps p0 alive until the static call has finished using its
			// handle.
			GC.KeepAlive (p0);
			}
		}

	}
}
