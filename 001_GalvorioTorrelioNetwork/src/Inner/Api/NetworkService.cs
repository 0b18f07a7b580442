using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/NetworkService", DoNotGenerateAcw=true)]
	public abstract partial class NetworkService : global::Java.Lang.Object {
		/// <summary>
		/// This is one peer-member table per Java class. The JNI name here must match the Java
		/// class exactly, or every lookup made through _members fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/NetworkService", typeof (NetworkService));

		/// <summary>
		/// This hides the inherited class_ref, so code in this type resolves the NetworkService
		/// Java class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java hierarchy meets the managed one.
		/// The runtime compares against them to tell whether a managed subclass overrides a member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object. The transfer value decides whether this
		/// wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected NetworkService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_getServiceName;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first lookup and kept in the static field. That keeps it
		/// reachable for as long as Java holds a native pointer to it.
		/// </summary>
		static Delegate GetGetServiceNameHandler ()
		{
			if (cb_getServiceName == null)
				cb_getServiceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceName);
			return cb_getServiceName;
		}

		/// <summary>
		/// This runs when Java calls getServiceName on a managed subclass. DoNotTransfer leaves the
		/// caller's local reference alone, and the result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetServiceName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServiceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides can be called from Java at any time after construction. A null return reaches
		/// Java as a null string.
		/// </summary>
		public abstract string? ServiceName {
			[Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")] get;
		}

		static Delegate? cb_getServiceType;
#pragma warning disable 0169
		static Delegate GetGetServiceTypeHandler ()
		{
			if (cb_getServiceType == null)
				cb_getServiceType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceType);
			return cb_getServiceType;
		}

		static IntPtr n_GetServiceType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServiceType);
		}
#pragma warning restore 0169

		public abstract string? ServiceType {
			[Register ("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")] get;
		}

		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		public abstract string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")] get;
		}

		static Delegate? cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreate_Landroid_content_Context_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Context and Bundle are wrapped without taking ownership of their handles. A zero
		/// handle reaches OnCreate as null.
		/// </summary>
		static void n_OnCreate_Landroid_content_Context_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onCreate", "(Landroid/content/Context;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public abstract void OnCreate (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1);

		static Delegate? cb_onDestroy_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnDestroy_Landroid_content_Context_Handler ()
		{
			if (cb_onDestroy_Landroid_content_Context_ == null)
				cb_onDestroy_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Landroid_content_Context_);
			return cb_onDestroy_Landroid_content_Context_;
		}

		static void n_OnDestroy_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy (p0);
		}
#pragma warning restore 0169

		[Register ("onDestroy", "(Landroid/content/Context;)V", "GetOnDestroy_Landroid_content_Context_Handler")]
		public abstract void OnDestroy (global::Android.Content.Context? p0);
	}
}
