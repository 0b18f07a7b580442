/*
 * Gives managed access to the Java settings object for UPC/EAN add-on symbols, with boolean fields
 * enable2Digit, enable5Digit and require. Unlike UpcA and UpcE, it derives directly from
 * PropertyGroup, so it has no inherited Enable field. Like those classes it is built from a
 * property getter, and all field access goes through its own static _members table. Each getter
 * reads the Java field again, and each setter replaces the property object the field refers to.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode.Configuration {

	/// <summary>
	/// <para>Configuration for UPC and EAN extensions (also called addenda). </para>
	/// </summary>
	/// <java-name>
	/// com/android/decode/configuration/UpcEanExtensions
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/android/decode/configuration/UpcEanExtensions", DoNotGenerateAcw=true)]
	public class UpcEanExtensions : global::Com.Android.Device.Configuration.PropertyGroup {
		/// <java-name>
		/// enable2Digit
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("enable2Digit")]
		public Com.Android.Device.Configuration.BooleanProperty Enable2Digit {
			// Reads the "enable2Digit" BooleanProperty field; the returned local reference passes
			// to the wrapper.
			get {
				const string __id = "enable2Digit.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Replaces the enable2Digit object. The temporary local reference is deleted in
			// finally even when SetValue throws.
			set {
				const string __id = "enable2Digit.Lcom/android/device/configuration/BooleanProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		/// enable5Digit
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("enable5Digit")]
		public Com.Android.Device.Configuration.BooleanProperty Enable5Digit {
			// Reads "enable5Digit". Its id differs from enable2Digit only in the digit, so a typo
			// here would silently target the other field.
			get {
				const string __id = "enable5Digit.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes enable5Digit and then frees the temporary local reference.
			set {
				const string __id = "enable5Digit.Lcom/android/device/configuration/BooleanProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		/// require
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("require")]
		public Com.Android.Device.Configuration.BooleanProperty Require {
			// Reads the "require" BooleanProperty field fresh from the Java object on every get.
			get {
				const string __id = "require.Lcom/android/device/configuration/BooleanProperty;";
				return global::Java.Lang.Object.GetObject<Com.Android.Device.Configuration.BooleanProperty>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Points require at another BooleanProperty; the local reference made for value is
			// released afterwards.
			set {
				const string __id = "require.Lcom/android/device/configuration/BooleanProperty;";
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java UpcEanExtensions class resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, which PropertyGroup uses for its lookups on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this class and type so the runtime can compare them with an instance's actual
		/// type.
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
		/// Wraps an existing Java object; transfer governs how the reference is owned.
		/// </summary>
		protected UpcEanExtensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table shared by all instances, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/UpcEanExtensions", typeof (UpcEanExtensions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.decode.configuration']/class[@name='UpcEanExtensions']/constructor[@name='UpcEanExtensions' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe UpcEanExtensions (global::Com.Android.Device.Configuration.IPropertyGetter? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null becomes a Java null reference. Any other p0 must be a Java.Lang.Object, or
				// the cast throws InvalidCastException before the constructor runs.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				// The handle is stored before FinishCreateInstance so the peer owns the object
				// when the PropertyGetter constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor returns, so the handle passed in
				// __args is not released early.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
