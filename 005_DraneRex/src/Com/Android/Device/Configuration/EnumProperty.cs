using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Device.Configuration {
	[global::Android.Runtime.Register ("com/android/device/configuration/EnumProperty", DoNotGenerateAcw=true)]
	public class EnumProperty : global::Com.Android.Device.Configuration.Property {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/device/configuration/EnumProperty", typeof (EnumProperty));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		protected EnumProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("fromInt", "(I)I", "GetFromInt_IHandler")]
		protected override unsafe int FromInt (int p0)
		{
			const string __id = "fromInt.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		[Register ("getRange", "()[I", "GetGetRangeHandler")]
		protected override unsafe int[] GetRange ()
		{
			const string __id = "getRange.()[I";
			// The result array is a managed copy, and TransferLocalRef releases the Java local
			// ref.
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		[Register ("setRange", "([I)I", "GetSetRange_arrayIHandler")]
		protected override unsafe int SetRange (int[] p0)
		{
			const string __id = "setRange.([I)I";
			// p0 is copied into a new Java array. When p0 is not null, the finally block copies
			// results back and deletes that local ref, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Prevents p0 from being collected before the native array has been copied back.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("toInt", "()I", "GetToIntHandler")]
		protected override unsafe int ToInt ()
		{
			// The method takes no arguments, so null is passed instead of an argument buffer.
			const string __id = "toInt.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}
}
