/*
 * Gives managed access to a Java object holding length settings for a symbology: two numeric
 * fields, Length1 and Length2, and an enum-typed field, lengthMode. It extends SymbologyBase, so
 * it also has the inherited Enable property. Each getter reads its Java field again through this
 * class's static _members table, so a change made on the Java side shows on the next read. Each
 * setter points the field at a different property object. Instances come from one of two public
 * constructors, with no arguments or with four ints, or by wrapping an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {

	/// <summary>
	/// 	<para>Allowable lengths for this symbology.</para>
	/// </summary>
	/// <java-name>
	/// com/android/decode/configuration/SymbologyLengths
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/SymbologyLengths", DoNotGenerateAcw=true)]
	public class SymbologyLengths : global::Com.Android.Decode.Configuration.SymbologyBase {

		/// <java-name>
		/// Length1
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("Length1")]
		public Com.Android.Device.Configuration.NumericProperty Length1 {
			// Reads the Java field "Length1" of type NumericProperty; ownership of the returned
			// local reference passes to the wrapper.
			get {
				const string __id = "Length1.Lcom/android/device/configuration/NumericProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.NumericProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Setting points the Java field at another NumericProperty object. The temporary local
			// reference is deleted in finally even if the write throws.
			set {
				const string __id = "Length1.Lcom/android/device/configuration/NumericProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		/// Length2
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("Length2")]
		public Com.Android.Device.Configuration.NumericProperty Length2 {
			// Same pattern as Length1. The id has to keep the Java field's exact spelling, which
			// here starts with a capital L, unlike lengthMode.
			get {
				const string __id = "Length2.Lcom/android/device/configuration/NumericProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.NumericProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The local reference for value is only needed during SetValue, so it is released
			// straight after.
			set {
				const string __id = "Length2.Lcom/android/device/configuration/NumericProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		/// lengthMode
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("lengthMode")]
		public Com.Android.Device.Configuration.EnumProperty LengthMode {
			// The signature types lengthMode as EnumProperty, so this field holds an enum-valued
			// property object, not a NumericProperty.
			get {
				const string __id = "lengthMode.Lcom/android/device/configuration/EnumProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.EnumProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Replaces the EnumProperty object that lengthMode refers to; the local reference is
			// freed in finally.
			set {
				const string __id = "lengthMode.Lcom/android/device/configuration/EnumProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java SymbologyLengths class held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table makes lookups for Length1, Length2 and lengthMode run against
		/// SymbologyLengths. The inherited Enable accessor keeps using SymbologyBase's own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this class and type so the runtime can compare them with an instance's real type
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
		/// Wraps an existing Java object; transfer decides how the passed reference is owned.
		/// </summary>
		protected SymbologyLengths (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A single static table shared by all instances of this class, separate from the one in
		/// SymbologyBase.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/SymbologyLengths", typeof (SymbologyLengths));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='SymbologyLengths']/constructor[@name='SymbologyLengths' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SymbologyLengths () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// "()V" picks the Java constructor with no arguments, built for the runtime type
				// given by GetType().
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='SymbologyLengths']/constructor[@name='SymbologyLengths' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
		public unsafe SymbologyLengths (int p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four int slots are filled in order from p0 to p3. They are passed to "(IIII)V",
				// which reads as four Java ints returning void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				 __args [0] = new JniArgumentValue (p0);
				 __args [1] = new JniArgumentValue (p1);
				 __args [2] = new JniArgumentValue (p2);
				 __args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), __args);
				// The handle is set before FinishCreateInstance so this peer already owns the
				// object when the four-int constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
			} finally {
			}
		}

	}
}
