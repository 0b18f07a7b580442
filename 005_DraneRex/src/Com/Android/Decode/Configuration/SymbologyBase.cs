/*
 * Wraps a Java symbology settings object so managed code can read and replace its "enable" field
 * and create new instances. Every field access and constructor call goes through the one static
 * _members table, which ties the Java class name to this managed type. The overrides below hand
 * that table and class to the runtime. New objects are built in two steps, Start then Finish, with
 * the handle stored on this peer between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {
	/// <summary>
	/// <para>Generic base class used to define symbologies. </para>
	/// </summary>
	/// <java-name>
	/// com/android/decode/configuration/SymbologyBase
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/SymbologyBase", DoNotGenerateAcw=true)]
	public class SymbologyBase : global::Com.Android.Device.Configuration.PropertyGroup {
		/// <summary>
		/// The id given to the field API is the Java field name, a dot, then its JNI type
		/// signature: here "enable" followed by the L...; form of BooleanProperty.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("enable")]
		public Com.Android.Device.Configuration.BooleanProperty Enable {
			get {
				const string __id = "enable.Lcom/android/device/configuration/BooleanProperty;";
				// GetObject takes over the local reference that the field read returns, so none is
				// left behind. The trailing ! only silences nullability warnings, and a null Java
				// field still comes back as null.
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "enable.Lcom/android/device/configuration/BooleanProperty;";
				// A new local reference is made for value, and the finally block deletes it even
				// if SetValue throws. After the write the Java field holds its own reference, and
				// leftover local references would fill the JNI local table.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class that _members resolved for this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the base class's helpers look up fields and methods
		/// on SymbologyBase rather than on PropertyGroup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This and ThresholdType report this exact Java class and managed type. The runtime
		/// compares them with an instance's actual type when it chooses how to invoke Java methods.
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
		/// Used to wrap a Java object that already exists; transfer tells the base class how to
		/// treat the passed reference.
		/// </summary>
		protected SymbologyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Because it is static, every instance shares one lookup table, keyed by the Java class
		/// name in the string.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/SymbologyBase", typeof (SymbologyBase));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='SymbologyBase']/constructor[@name='SymbologyBase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SymbologyBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already attached to this peer, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(SymbologyBase) lets a managed subclass be
				// created as its own type. "()V" is the JNI signature of a constructor with no
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle sits between Start and Finish so this peer owns the new reference
				// before the Java constructor is completed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='SymbologyBase']/constructor[@name='SymbologyBase' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe SymbologyBase (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack only for this call. "(I)V" means one Java
				// int returning void, which matches the single slot filled from p0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				 __args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

	}
}
