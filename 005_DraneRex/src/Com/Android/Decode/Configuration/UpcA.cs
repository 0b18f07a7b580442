/*
 * Gives managed access to the Java UPC-A settings object. It adds boolean fields sendChecksum and
 * sendSystemDigit to the Enable property inherited from SymbologyBase. Its one public constructor
 * passes a property getter to Java. Otherwise, instances come from wrapping an existing Java
 * object through the protected constructor. Field reads and writes go through this class's own
 * static _members table, which is looked up by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
	/// <summary>
	/// <para>Configuration for the UPC-A symbology. </para>
	/// </summary>
	/// <java-name>
	/// com/android/decode/configuration/UpcA
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/UpcA", DoNotGenerateAcw=true)]
	public class UpcA : global::Com.Android.Decode.Configuration.SymbologyBase {
		/// <summary>
		/// The Java field is "sendChecksum" of type BooleanProperty; the getter passes the read's
		/// local reference on to the returned wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendChecksum")]
		public Com.Android.Device.Configuration.BooleanProperty SendChecksum {
			get {
				const string __id = "sendChecksum.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Stores another BooleanProperty in sendChecksum; the temporary reference is deleted
			// in finally whether or not the write succeeds.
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
			// Reads the "sendSystemDigit" field again on every call, so a change made in Java
			// shows on the next get.
			get {
				const string __id = "sendSystemDigit.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Same write pattern as SendChecksum, using the sendSystemDigit id.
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
		/// Raw handle of the Java UpcA class resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the UpcA table so these fields are looked up on UpcA. The inherited Enable
		/// accessor still uses SymbologyBase's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this exact class for the runtime's comparison with an instance's actual type
		/// when it invokes Java methods.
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
		/// Wraps an existing Java UpcA object; transfer says how the reference is owned.
		/// </summary>
		protected UpcA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table shared by every UpcA instance, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/UpcA", typeof (UpcA));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='UpcA']/constructor[@name='UpcA' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe UpcA (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when this peer already has a Java object attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null getter reaches Java as a null reference. Otherwise p0 is cast to
				// Java.Lang.Object to get its handle, so an implementation that is not a
				// Java.Lang.Object throws InvalidCastException before any Java call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature names the PropertyGetter Java type, which selects the one-argument
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// KeepAlive keeps p0 reachable until both Java calls return, so the handle copied
				// into __args is not released by a collection during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
