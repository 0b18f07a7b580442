/*
 * Exposes a Java object of class com/android/decode/configuration/AutoScan to C# as a managed
 * peer, so that its four Java instance fields can be read and replaced from managed code. Each of
 * these fields holds a property object. Each C# property reads or writes its field by JNI name and
 * signature through the shared static _members table. That table also supplies the Java class
 * handle and the managed type that the base class relies on. An instance is made in one of two
 * ways: the protected constructor wraps an existing Java reference, or the public constructor
 * builds a new Java object from a property getter and attaches its handle to this wrapper.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Android.Decode.Configuration
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced, so this type maps onto the
	/// existing Java class named here.
	/// </summary>
	[Register("com/android/decode/configuration/AutoScan", DoNotGenerateAcw = true)]
	public class AutoScan : global::Com.Android.Device.Configuration.PropertyGroup
	{
		[Register("enable")]
		public unsafe global::Com.Android.Device.Configuration.BooleanProperty Enable
		{
			get {
				// The id is the field name, a dot, then the field's JNI type signature; if it does
				// not match the Java field exactly, the lookup cannot find the field at run time.
				const string __id = "enable.Lcom/android/device/configuration/BooleanProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference from the field read to the returned
				// wrapper, which releases it; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "enable.Lcom/android/device/configuration/BooleanProperty;";
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					// Deleting the local reference in finally keeps the JNI local reference table
					// from filling up, even when SetValue throws; the Java field holds its own
					// reference to the object.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[Register("intervalTime")]
		public unsafe global::Com.Android.Device.Configuration.NumericProperty IntervalTime
		{
			get {
				const string __id = "intervalTime.Lcom/android/device/configuration/NumericProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "intervalTime.Lcom/android/device/configuration/NumericProperty;";
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[Register("lightOn")]
		public unsafe global::Com.Android.Device.Configuration.BooleanProperty LightOn
		{
			get {
				const string __id = "lightOn.Lcom/android/device/configuration/BooleanProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lightOn.Lcom/android/device/configuration/BooleanProperty;";
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[Register("removeSame")]
		public unsafe global::Com.Android.Device.Configuration.BooleanProperty RemoveSame
		{
			get {
				const string __id = "removeSame.Lcom/android/device/configuration/BooleanProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.BooleanProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "removeSame.Lcom/android/device/configuration/BooleanProperty;";
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
		/// <summary>
		/// The new modifier hides the base class's class_ref, so code in this type resolves to the
		/// AutoScan Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class member calls resolve against AutoScan
		/// rather than its parent class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:ThrowIfArgumentNull", Justification = "This is how JniValueSemantics.None works.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies to the base class which Java class and managed
		/// type this wrapper stands for.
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
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		protected AutoScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table per class, shared by every instance, that looks up fields and methods
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/AutoScan", typeof (AutoScan));

		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe AutoScan (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first and is
			// activating this peer; creating a second Java object here would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 must derive from Java.Lang.Object or the cast throws InvalidCastException; a
				// null p0 passes a null reference to the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() instead of typeof(AutoScan) lets a managed subclass have its
				// own Java class instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// KeepAlive keeps p0, and so its handle, from being collected until the JNI call
				// has used it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
