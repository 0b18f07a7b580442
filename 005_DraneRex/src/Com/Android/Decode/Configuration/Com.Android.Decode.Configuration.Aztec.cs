/*
 * Exposes the Java class com/android/decode/configuration/Aztec to C#, extending the
 * SymbologyLengths wrapper with one extra Java field, characterSetMode. The property reads and
 * writes that field through the static _members table. The public constructor creates the Java
 * object from a property getter and binds it to this wrapper, while the protected one adopts an
 * existing Java reference.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Android.Decode.Configuration
{
	[Register("com/android/decode/configuration/Aztec", DoNotGenerateAcw = true)]
	public class Aztec : global::Com.Android.Decode.Configuration.SymbologyLengths
	{
		[Register("characterSetMode")]
		public unsafe global::Com.Android.Device.Configuration.EnumProperty CharacterSetMode
		{
			get {
				// The field id joins the name and the EnumProperty JNI signature; it must match
				// the Java declaration exactly.
				const string __id = "characterSetMode.Lcom/android/device/configuration/EnumProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// The local reference from the read passes to the returned wrapper, which frees
				// it; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.EnumProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "characterSetMode.Lcom/android/device/configuration/EnumProperty;";
				// A null value becomes a zero handle and clears the Java field.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					// Freed in finally so a failed SetValue does not leak the local reference.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
		/// <summary>
		/// Hides the base class's class_ref so this type's code refers to the Aztec Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:ThrowIfArgumentNull", Justification = "This is how JniValueSemantics.None works.")]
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
		/// Wraps an already existing Java object; transfer governs who owns the passed reference.
		/// </summary>
		protected Aztec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/configuration/Aztec", typeof (Aztec));

		[Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
		public unsafe Aztec (global::Com.Android.Device.Configuration.IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, as when Java constructed the object and
			// is activating this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null p0 must derive from Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), __args);
				// The handle is set first because FinishCreateInstance invokes the Java
				// constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Prevents p0 from being collected while its handle is still in use by the JNI
				// call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
