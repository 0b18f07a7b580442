/*
 * Gives managed access to the Java UPC-E settings object, with boolean fields sendChecksum and
 * sendSystemDigit on top of the inherited Enable. The fields have the same names as in UpcA, but
 * every lookup goes through UpcE's own static _members table, so they resolve on the UpcE Java
 * class. The only public constructor forwards a property getter to Java; the protected one wraps
 * an object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
	/// <summary>
	/// <para>Configuration for the UPC-E symbology (zero-suppressed UPC-A variant). </para>
	/// </summary>
	/// <java-name>
	/// com/android/decode/configuration/UpcE
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/UpcE", DoNotGenerateAcw=true)]
	public class UpcE : global::Com.Android.Decode.Configuration.SymbologyBase {
		/// <summary>
		/// Reads the "sendChecksum" BooleanProperty field of this UpcE object, not the UpcA one;
		/// the wrapper takes over the local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendChecksum")]
		public Com.Android.Device.Configuration.BooleanProperty SendChecksum {
			get {
				const string __id = "sendChecksum.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Points sendChecksum at another BooleanProperty object and then deletes the temporary
			// local reference in finally.
			set {
				const string __id = "sendChecksum.Lcom/android/device/configuration/BooleanProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		/// sendSystemDigit
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sendSystemDigit")]
		public Com.Android.Device.Configuration.BooleanProperty SendSystemDigit {
			// Reads "sendSystemDigit" fresh from the Java field each time.
			get {
				const string __id = "sendSystemDigit.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes sendSystemDigit; the local reference for value is released even if the write
			// throws.
			set {
				const string __id = "sendSystemDigit.Lcom/android/device/configuration/BooleanProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java UpcE class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies UpcE's table so field and method lookups target this class rather than
		/// SymbologyBase.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this class and type for the runtime's comparison with an instance's real type.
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
		/// Wraps an existing Java UpcE object according to transfer.
		/// </summary>
		protected UpcE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A static table shared by all UpcE instances, distinct from UpcA's even though the field
		/// names match.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/UpcE", typeof (UpcE));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='UpcE']/constructor[@name='UpcE' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe UpcE (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves the peer as it is if a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null becomes a Java null reference. Any other p0 must be a Java.Lang.Object, or
				// the cast throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This signature selects the constructor that takes one PropertyGetter argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				// The new handle is stored on this peer before FinishCreateInstance completes the
				// Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps p0 alive until the Java constructor has returned, so its handle stays
				// valid while Java uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
