/*
 * Wraps the Java class com/galvorio/torrelio/network/DynamicLoaderHelper, which is reached only
 * through the static Instance getter because no public constructor is bound. Its one piece of
 * state, the boolean DynamicStatus, is read and written through the Java getter and setter. A
 * managed subclass that overrides the property is called back from Java through the n_ handlers,
 * which look up the managed peer and forward the call to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='DynamicLoaderHelper']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/DynamicLoaderHelper", DoNotGenerateAcw=true)]
	public class DynamicLoaderHelper : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Used by the runtime or by subclasses to wrap a Java object made elsewhere, such as the
		/// one getInstance returns.
		/// </summary>
		protected DynamicLoaderHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getDynamicStatus;
#pragma warning disable 0169
		static Delegate GetGetDynamicStatusHandler ()
		{
			if (cb_getDynamicStatus == null)
				cb_getDynamicStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDynamicStatus);
			return cb_getDynamicStatus;
		}

		static bool n_GetDynamicStatus (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.DynamicLoaderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DynamicStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java's setDynamicStatus, built on the first request; the Z suffix and the
		/// PPZ_V shape mark one boolean argument and a void return.
		/// </summary>
		static Delegate cb_setDynamicStatus_Z;
#pragma warning disable 0169
		static Delegate GetSetDynamicStatus_ZHandler ()
		{
			if (cb_setDynamicStatus_Z == null)
				cb_setDynamicStatus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDynamicStatus_Z);
			return cb_setDynamicStatus_Z;
		}

		/// <summary>
		/// Forwards the Java boolean p0 to the managed peer's DynamicStatus setter, so an override
		/// runs.
		/// </summary>
		static void n_SetDynamicStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.DynamicLoaderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DynamicStatus = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='DynamicLoaderHelper']/method[@name='getDynamicStatus' and count(parameter)=0]"
		public virtual unsafe bool DynamicStatus {
			[Register ("getDynamicStatus", "()Z", "GetGetDynamicStatusHandler")]
			get {
				const string __id = "getDynamicStatus.()Z";
			
				// Calls the Java getter on this object's handle; the managed property keeps no
				// copy, so each read asks the Java side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDynamicStatus", "(Z)V", "GetSetDynamicStatus_ZHandler")]
			set {
				const string __id = "setDynamicStatus.(Z)V";
				// A single JniArgumentValue on the stack carries the boolean, matching the one
				// parameter in the (Z)V signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='DynamicLoaderHelper']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Galvorio.Torrelio.Network.DynamicLoaderHelper Instance {
			[Register ("getInstance", "()Lcom/galvorio/torrelio/network/DynamicLoaderHelper;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/network/DynamicLoaderHelper;";
				// The returned local reference goes to GetObject with TransferLocalRef, which
				// reuses an existing managed peer for that Java object or creates one, and takes
				// over the reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.DynamicLoaderHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static member table for this class; the getter, the setter, Instance and class_ref all
		/// resolve their JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/DynamicLoaderHelper", typeof (DynamicLoaderHelper));
	}
}
