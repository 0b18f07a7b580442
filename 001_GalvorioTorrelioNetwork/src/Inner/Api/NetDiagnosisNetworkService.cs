/*
 * Extends InterceptorNetworkService with abstract diagnostic members that a managed subclass
 * implements and Java calls: a metrics string, a signal map of Integer values, a connectivity
 * check, QoE metrics, sync diagnosis info, websocket data, an unavailability test and a request
 * for third metrics. Each abstract member's Register attribute gives the Java name, the JNI
 * signature and the handler method. The handler lazily caches a delegate to an n_ method, which
 * finds the managed peer, converts the JNI arguments, calls the override and converts the result
 * back. Construction and the peer members follow the same pattern as the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/NetDiagnosisNetworkService", DoNotGenerateAcw=true)]
	public abstract partial class NetDiagnosisNetworkService : global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService {
		/// <summary>
		/// Hides the base class_ref, so code in this class sees the NetDiagnosisNetworkService Java
		/// class rather than the base class's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetDiagnosisNetworkService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe NetDiagnosisNetworkService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the base class, an existing handle means a Java object is already bound, so
			// none is created. Otherwise the Java object is made for the runtime subclass type,
			// and its local reference is handed to the peer before the Java constructor runs.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNetworkMetrics;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetNetworkMetricsHandler ()
		{
			// Each Get...Handler builds its delegate on the first request and caches it in the
			// matching static field. The marshal type's name gives the JNI shape; here it is two
			// pointers and a reference result.
			if (cb_getNetworkMetrics == null)
				cb_getNetworkMetrics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkMetrics);
			return cb_getNetworkMetrics;
		}

		static IntPtr n_GetNetworkMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed metrics string into a new Java string reference that is
			// returned to the caller.
			return JNIEnv.NewString (__this.NetworkMetrics);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getSignalMetrics;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetSignalMetricsHandler ()
		{
			if (cb_getSignalMetrics == null)
				cb_getSignalMetrics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignalMetrics);
			return cb_getSignalMetrics;
		}

		static IntPtr n_GetSignalMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are Java.Lang.Integer objects because a java.util.Map holds only object
			// values. JavaDictionary.ToLocalJniHandle turns the managed dictionary into a Java map
			// reference for the caller.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> __ret = __this.SignalMetrics;
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_checkConnectivity;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetCheckConnectivityHandler ()
		{
			if (cb_checkConnectivity == null)
				cb_checkConnectivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckConnectivity);
			return cb_checkConnectivity;
		}

		static bool n_CheckConnectivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckConnectivity ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getQoeMetrics_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetQoeMetrics_ZHandler ()
		{
			// The Z in _JniMarshal_PPZ_L is the single boolean argument, which reaches
			// GetQoeMetrics unchanged as p0.
			if (cb_getQoeMetrics_Z == null)
				cb_getQoeMetrics_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetQoeMetrics_Z);
			return cb_getQoeMetrics_Z;
		}

		static IntPtr n_GetQoeMetrics_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The QoeMetrics object is returned to the Java caller as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetQoeMetrics (p0));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getSyncNetDiagnosisInfo_JJZZ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetSyncNetDiagnosisInfo_JJZZHandler ()
		{
			// For the signature (JJZZ)Ljava/util/Map;, _JniMarshal_PPJJZZ_L matches
			// n_GetSyncNetDiagnosisInfo_JJZZ: the env and this pointers, two longs, two booleans
			// and an IntPtr result for the map.
			if (cb_getSyncNetDiagnosisInfo_JJZZ == null)
				cb_getSyncNetDiagnosisInfo_JJZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJZZ_L) n_GetSyncNetDiagnosisInfo_JJZZ);
			return cb_getSyncNetDiagnosisInfo_JJZZ;
		}

		static IntPtr n_GetSyncNetDiagnosisInfo_JJZZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, bool p3)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The four arguments reach the override in Java order, p0 to p3, and the returned
			// dictionary goes back as a Java map reference.
			global::System.Collections.Generic.IDictionary<string, string> __ret = __this.GetSyncNetDiagnosisInfo (p0, p1, p2, p3);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getWebsocketNetworkData_JJ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetWebsocketNetworkData_JJHandler ()
		{
			if (cb_getWebsocketNetworkData_JJ == null)
				cb_getWebsocketNetworkData_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_L) n_GetWebsocketNetworkData_JJ);
			return cb_getWebsocketNetworkData_JJ;
		}

		static IntPtr n_GetWebsocketNetworkData_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the sync diagnosis info: the two longs pass straight through and
			// the string map goes back as a Java map reference.
			global::System.Collections.Generic.IDictionary<string, string> __ret = __this.GetWebsocketNetworkData (p0, p1);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_networkUnavailable_JJ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetNetworkUnavailable_JJHandler ()
		{
			if (cb_networkUnavailable_JJ == null)
				cb_networkUnavailable_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_Z) n_NetworkUnavailable_JJ);
			return cb_networkUnavailable_JJ;
		}

		static bool n_NetworkUnavailable_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two longs pass unchanged, and the override's bool is the JNI result, as the
			// signature (JJ)Z requires.
			return __this.NetworkUnavailable (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_requestThirdMetrics_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetRequestThirdMetrics_Ljava_lang_String_Handler ()
		{
			if (cb_requestThirdMetrics_Ljava_lang_String_ == null)
				cb_requestThirdMetrics_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestThirdMetrics_Ljava_lang_String_);
			return cb_requestThirdMetrics_Ljava_lang_String_;
		}

		static void n_RequestThirdMetrics_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read with DoNotTransfer because its reference belongs to the Java
			// caller and must not be deleted here. RequestThirdMetrics returns nothing to Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestThirdMetrics (p0);
		}
#pragma warning restore 0169

		public abstract string NetworkMetrics {
			[Register ("getNetworkMetrics", "()Ljava/lang/String;", "GetGetNetworkMetricsHandler")] get;
		}

		/// <summary>
		/// A subclass must return Java.Lang.Integer values, not int, to match this map type.
		/// </summary>
		public abstract global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> SignalMetrics {
			[Register ("getSignalMetrics", "()Ljava/util/Map;", "GetGetSignalMetricsHandler")] get;
		}

		[Register ("checkConnectivity", "()Z", "GetCheckConnectivityHandler")]
		public abstract bool CheckConnectivity ();

		[Register ("getQoeMetrics", "(Z)Lcom/galvorio/torrelio/network/netdiag/qoe/QoeMetrics;", "GetGetQoeMetrics_ZHandler")]
		public abstract global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics GetQoeMetrics (bool p0);

		/// <summary>
		/// Overrides receive the Java arguments as long, long, bool, bool, the types that the JNI
		/// signature JJZZ stands for.
		/// </summary>
		[Register ("getSyncNetDiagnosisInfo", "(JJZZ)Ljava/util/Map;", "GetGetSyncNetDiagnosisInfo_JJZZHandler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> GetSyncNetDiagnosisInfo (long p0, long p1, bool p2, bool p3);

		[Register ("getWebsocketNetworkData", "(JJ)Ljava/util/Map;", "GetGetWebsocketNetworkData_JJHandler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> GetWebsocketNetworkData (long p0, long p1);

		[Register ("networkUnavailable", "(JJ)Z", "GetNetworkUnavailable_JJHandler")]
		public abstract bool NetworkUnavailable (long p0, long p1);

		[Register ("requestThirdMetrics", "(Ljava/lang/String;)V", "GetRequestThirdMetrics_Ljava_lang_String_Handler")]
		public abstract void RequestThirdMetrics (string p0);

		/// <summary>
		/// Binds this class to its Java class name; class_ref, ThresholdClass, ThresholdType and
		/// JniPeerMembers above all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/NetDiagnosisNetworkService", typeof (NetDiagnosisNetworkService));
	}
}
