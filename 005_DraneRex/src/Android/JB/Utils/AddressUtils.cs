/*
 * Exposes eleven static String fields of the Java class android/jb/utils/AddressUtils to .NET as
 * read-write static string properties. Each property goes through the shared _members table, keyed
 * by the field name plus the JNI type Ljava/lang/String;. Reading copies the current Java string
 * into a new .NET string, and writing creates a Java string from the .NET value and stores it in
 * the field. No value is cached on the .NET side, so every read sees the field as it is in Java at
 * that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Utils {
	[global::Android.Runtime.RegisterAttribute ("android/jb/utils/AddressUtils", DoNotGenerateAcw=true)]
	public class AddressUtils : global::Java.Lang.Object {
		/// <summary>
		/// Maps to the Java field IR_PWR_EN. The .NET name drops the underscores, but the key
		/// string below must keep the Java spelling.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("IR_PWR_EN")]
		public static string IrPwrEn {
			get {
				// GetObjectValue returns a local reference to the Java string. GetString with
				// TransferLocalRef converts it to a .NET string and releases that reference, so
				// repeated reads do not accumulate local references.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("IR_PWR_EN.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string holding value, returned as a local reference that this
				// setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The field keeps its own reference to the stored string, so the local one is
					// no longer needed once this call returns.
					_members.StaticFields.SetValue ("IR_PWR_EN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so the local reference is freed on both
					// paths.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("PCSI_PWDN")]
		public static string PcsiPwdn {
			get {
				// Same read path as IrPwrEn, keyed by PCSI_PWDN.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PCSI_PWDN.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PCSI_PWDN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("PSAM1_DET_GPIO120")]
		public static string Psam1DetGpio120 {
			get {
				// PSAM1_DET_GPIO120 and PSAM1_DET_GPIO97 differ only in their suffix. When copying
				// a property, both the RegisterAttribute name and the key string must be changed
				// together.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PSAM1_DET_GPIO120.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PSAM1_DET_GPIO120.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("PSAM1_DET_GPIO97")]
		public static string Psam1DetGpio97 {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PSAM1_DET_GPIO97.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PSAM1_DET_GPIO97.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("P_ESAM_ENM_EN")]
		public static string PEsamEnmEn {
			get {
				// Keyed by P_ESAM_ENM_EN. The .NET name PEsamEnmEn drops the underscores but keeps
				// the letters in order.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("P_ESAM_ENM_EN.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("P_ESAM_ENM_EN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("RS232_485_CS")]
		public static string Rs232485Cs {
			get {
				// Keyed by RS232_485_CS, which is not the same field as RS485_RS232_GPS_EN below
				// even though both names start with RS.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("RS232_485_CS.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RS232_485_CS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("RS485_RS232_GPS_EN")]
		public static string Rs485Rs232GpsEn {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("RS485_RS232_GPS_EN.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RS485_RS232_GPS_EN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SCAN_IR_GPS_RS232_CS0")]
		public static string ScanIrGpsRs232Cs0 {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("SCAN_IR_GPS_RS232_CS0.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SCAN_IR_GPS_RS232_CS0.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SCAN_IR_GPS_RS232_CS1")]
		public static string ScanIrGpsRs232Cs1 {
			get {
				// The CS0 and CS1 properties differ only in their last digit, in both the property
				// name and the key.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("SCAN_IR_GPS_RS232_CS1.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SCAN_IR_GPS_RS232_CS1.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SCAN_IR_GPS_RS232_SWITCH_OE")]
		public static string ScanIrGpsRs232SwitchOe {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("SCAN_IR_GPS_RS232_SWITCH_OE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stores into SCAN_IR_GPS_RS232_SWITCH_OE using the same create, store and
					// release steps as every other setter.
					_members.StaticFields.SetValue ("SCAN_IR_GPS_RS232_SWITCH_OE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("TSAM_EN")]
		public static string TsamEn {
			get {
				// Last field property; it reads TSAM_EN fresh from Java on each access.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TSAM_EN.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TSAM_EN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Declared after the properties that use it. This works because, as a static readonly
		/// field, it is initialized before any of those properties can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/utils/AddressUtils", typeof (AddressUtils));

		/// <summary>
		/// JNI handle of the Java class. The new modifier hides the member of the same name from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// Returns the same handle as class_ref, read directly from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java AddressUtils object. The transfer argument says whether this
		/// wrapper owns the given reference.
		/// </summary>
		protected AddressUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.utils']/class[@name='AddressUtils']/constructor[@name='AddressUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AddressUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type without running its constructor
				// yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the object to this wrapper, which takes ownership of the returned local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after the handle is set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
