/*
 * Wraps the Java class android/jb/uhf/ErrorBean. Its int field errorCode is read and written
 * directly as a Java field, not through methods. Four int constants, 1 to 4, are registered
 * against the Java field names given in their attributes. The parameterless constructor creates a
 * new Java object with the same start, set-handle, finish sequence the other peers use.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.JB.Uhf {
	[global::Android.Runtime.Register ("android/jb/uhf/ErrorBean", DoNotGenerateAcw=true)]
	public class ErrorBean : global::Java.Lang.Object {
		/// <summary>
		/// C# const values are copied into calling code at compile time, so callers keep the old
		/// number until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("Error_Check_Failed")]
		public const int ErrorCheckFailed = (int) 2;

		[global::Android.Runtime.Register ("Error_Find_Card_Failed")]
		public const int ErrorFindCardFailed = (int) 1;

		[global::Android.Runtime.Register ("Error_Reflection_Power_Too_Heigh")]
		public const int ErrorReflectionPowerTooHeigh = (int) 4;

		[global::Android.Runtime.Register ("Error_Temperature_Too_Heigh")]
		public const int ErrorTemperatureTooHeigh = (int) 3;

		/// <summary>
		/// Accesses the Java instance field errorCode (JNI type I) directly. No Java getter or
		/// setter runs, so a Java subclass cannot intercept reads or writes.
		/// </summary>
		[global::Android.Runtime.Register ("errorCode")]
		public int ErrorCode {
			get {
				return _members.InstanceFields.GetInt32Value ("errorCode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("errorCode.I", this, value);
			}
		}

		/// <summary>
		/// Declared after ErrorCode in the source, but the static initializer runs before any
		/// instance exists, so ErrorCode always finds _members set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/ErrorBean", typeof (ErrorBean));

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
		/// Wraps an existing Java ErrorBean; transfer says whether the wrapper owns javaReference.
		/// </summary>
		protected ErrorBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2069", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ErrorBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one Java object is
			// created per instance.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type picks the Java class to instantiate. SetHandle takes the new local
			// reference before FinishCreateInstance runs the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
