/*
 * Wraps the Java class android/jb/uhf/ReflectionBean. Its byte fields errorCode, h and l and its
 * string field power are exposed as properties that read and write the Java fields directly, with
 * no Java methods involved. The public constructor passes three Java bytes to the (BBB)V
 * constructor in the order h, l, errorCode. Power is not a constructor argument and can only be
 * assigned through its property.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.JB.Uhf {
	[global::Android.Runtime.Register ("android/jb/uhf/ReflectionBean", DoNotGenerateAcw=true)]
	public class ReflectionBean : global::Java.Lang.Object {
		/// <summary>
		/// A Java byte maps to C# sbyte, so ErrorCode ranges from -128 to 127. A field holding bit
		/// pattern 0xFF reads as -1, not 255.
		/// </summary>
		[global::Android.Runtime.Register ("errorCode")]
		public sbyte ErrorCode {
			get {
				return _members.InstanceFields.GetSByteValue ("errorCode.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("errorCode.B", this, value);
			}
		}

		/// <summary>
		/// H and L read and write the Java byte fields h and l (type B), with the same signed -128
		/// to 127 range as ErrorCode.
		/// </summary>
		[global::Android.Runtime.Register ("h")]
		public sbyte H {
			get {
				return _members.InstanceFields.GetSByteValue ("h.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("h.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("l")]
		public sbyte L {
			get {
				return _members.InstanceFields.GetSByteValue ("l.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("l.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("power")]
		public string? Power {
			get {
				// GetObjectValue returns a local reference to the field's string. TransferLocalRef
				// lets GetString release it after copying the text.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("power.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue stores the string in the Java field, and the field keeps the object
				// reachable on the Java side. That is why the local reference made here can be
				// deleted in the finally without clearing power.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("power.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Resolves fields by "name.signature" keys such as "h.B" and "power.Ljava/lang/String;".
		/// Every property and the constructor go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/ReflectionBean", typeof (ReflectionBean));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055", Justification = "The implementation of Java.Interop.JniPeerMembers.ManagedPeerType uses reflection across assemblies which can't be statically analyzed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The implementation of Java.Interop.JniPeerMembers.ManagedPeerType uses Type.GetType which can't be statically analyzed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The implementation of Java.Interop.JniPeerMembers.ManagedPeerType uses Type.GetType which can't be statically analyzed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ReflectionBean instead of creating a new one.
		/// </summary>
		protected ReflectionBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2069", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::Android.Runtime.Register (".ctor", "(BBB)V", "")]
		public unsafe ReflectionBean (sbyte h, sbyte l, sbyte errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The values are packed in the order the (BBB)V signature expects. Swapping two of
			// them would pass them silently to the wrong Java parameters, because all three have
			// the same type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (h);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (errorCode);
			// The same argument buffer goes to both StartCreateInstance and FinishCreateInstance.
			// SetHandle between the two calls takes ownership of the new object's local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(BBB)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(BBB)V", this, __args);
		}
	}
}
