/*
 * Declares the managed counterpart of the Java abstract class ProtocolStackManager, whose one
 * abstract member reports the hosts in the connection pool. Managed subclasses can be created from
 * C#. When Java calls getHostsInConnectionPool on such an object, the cached native callback
 * reaches the managed override and converts the returned list into a Java List.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='ProtocolStackManager']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/ProtocolStackManager", DoNotGenerateAcw=true)]
	public abstract partial class ProtocolStackManager : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the Java class reference held by the shared member table and hides the base
		/// class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/ProtocolStackManager", typeof (ProtocolStackManager));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProtocolStackManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so one managed object is never bound to
			// two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type, so a subclass gets an instance of its own Java class.
			// SetHandle comes before FinishCreateInstance so the Java constructor runs with this
			// peer already linked.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected ProtocolStackManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_getHostsInConnectionPool;
#pragma warning disable 0169
		static Delegate GetGetHostsInConnectionPoolHandler ()
		{
			// Built once and cached, so each registration receives the same delegate, and the
			// static field keeps it reachable while native code holds it.
			if (cb_getHostsInConnectionPool == null)
				cb_getHostsInConnectionPool = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHostsInConnectionPool);
			return cb_getHostsInConnectionPool;
		}

		static IntPtr n_GetHostsInConnectionPool (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking over Java's reference, reads the abstract
			// property and returns the list as a new Java List local reference.
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Inner.Api.ProtocolStackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HostsInConnectionPool);
		}
#pragma warning restore 0169

		public abstract global::System.Collections.Generic.IList<string>? HostsInConnectionPool {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='ProtocolStackManager']/method[@name='getHostsInConnectionPool' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHostsInConnectionPool", "()Ljava/util/List;", "GetGetHostsInConnectionPoolHandler")] get;
		}

	}
}
