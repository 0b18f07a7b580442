/*
 * Wraps the Java class NetDiagnosisService so managed code can call its methods and so managed
 * subclasses can override them. Calls go out through the static _members table: each managed
 * member packs its arguments into JNI values, invokes the Java method by name and signature, then
 * turns the returned reference into a .NET value. Calls come in the other way: each Register
 * attribute names a handler getter that builds and caches a delegate around a static n_ callback.
 * Java calls that callback, which finds the managed peer and forwards to the managed override. All
 * instances share _members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Netdiag {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/netdiag/NetDiagnosisService", DoNotGenerateAcw=true)]
	public partial class NetDiagnosisService : global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "NetDiagnosisService";

		/// <summary>
		/// Hides the base class's class_ref so code asking this type for its class handle gets the
		/// JNI class of NetDiagnosisService, not that of the base wrapper; the handle comes from
		/// the shared _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static member table, so every instance resolves method IDs against the
		/// same cached Java class instead of each building its own lookup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against ThresholdClass and ThresholdType to tell a
		/// plain wrapper of this class apart from a managed subclass, and chooses how to dispatch
		/// calls from that.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass above; a managed subclass has a different runtime type from
		/// this value, which is how the runtime notices it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and the runtime needs a managed wrapper for it;
		/// transfer says whether the wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected NetDiagnosisService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts from no handle and no ownership, so the body alone decides whether a new Java
		/// object is made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NetDiagnosisService () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means the Java object was created first and this managed peer
			// is only being attached to it; making a second Java object would leave two objects
			// for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the real runtime type, not typeof(NetDiagnosisService), lets a managed
			// subclass get its own Java class instantiated so its overrides are reachable from
			// Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take the new local reference and turn it into one
			// it keeps, so the local reference is not left open.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java ()V constructor on the object begun
			// above; calling it before SetHandle would run with no handle to act on.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate Java calls for getInterceptor; it stays null until a managed subclass
		/// first needs native registration.
		/// </summary>
		static Delegate? cb_getInterceptor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Interceptor, so the runtime calls it when binding an
		/// override to Java. Keeping the delegate in a static field means one instance per method,
		/// and that instance is never collected while native code still holds a pointer to it.
		/// </summary>
		static Delegate GetGetInterceptorHandler ()
		{
			if (cb_getInterceptor is null)
				cb_getInterceptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterceptor);
			return cb_getInterceptor;
		}

		/// <summary>
		/// Java enters managed code here. The peer is looked up with DoNotTransfer because
		/// native__this belongs to the JNI call frame, and the result goes back as a fresh local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_GetInterceptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Interceptor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getInterceptor virtually, so a Java subclass's version runs; the returned
		/// handle is wrapped with TransferLocalRef, which releases the raw local reference once the
		/// wrapper holds it.
		/// </summary>
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Interceptor Interceptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getInterceptor' and count(parameter)=0]"
			[Register ("getInterceptor", "()Lcom/galvorio/torrelio/network/httpclient/Interceptor;", "GetGetInterceptorHandler")]
			get {
				// The id is the Java name plus its JNI signature; _members uses it as the key to
				// look up the method ID and cache it after the first call.
				const string __id = "getInterceptor.()Lcom/galvorio/torrelio/network/httpclient/Interceptor;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isNetworkInterceptor;
#pragma warning disable 0169
		static Delegate GetIsNetworkInterceptorHandler ()
		{
			if (cb_isNetworkInterceptor is null)
				cb_isNetworkInterceptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNetworkInterceptor);
			return cb_isNetworkInterceptor;
		}

		static bool n_IsNetworkInterceptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A bool crosses JNI as a plain value, so unlike the object getters there is no handle
			// to create or release.
			return __this.IsNetworkInterceptor;
		}
#pragma warning restore 0169

		public override unsafe bool IsNetworkInterceptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='isNetworkInterceptor' and count(parameter)=0]"
			[Register ("isNetworkInterceptor", "()Z", "GetIsNetworkInterceptorHandler")]
			get {
				const string __id = "isNetworkInterceptor.()Z";
				// InvokeVirtualBooleanMethod returns the primitive directly; no returned reference
				// needs wrapping.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getNetworkMetrics;
#pragma warning disable 0169
		static Delegate GetGetNetworkMetricsHandler ()
		{
			if (cb_getNetworkMetrics is null)
				cb_getNetworkMetrics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkMetrics);
			return cb_getNetworkMetrics;
		}

		static IntPtr n_GetNetworkMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString copies the .NET string into a new Java string local reference,
			// which is handed back to the Java caller.
			return JNIEnv.NewString (__this.NetworkMetrics);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getting this runs the Java method on each access; the value is not cached on the managed
		/// side.
		/// </summary>
		public override unsafe string? NetworkMetrics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getNetworkMetrics' and count(parameter)=0]"
			[Register ("getNetworkMetrics", "()Ljava/lang/String;", "GetGetNetworkMetricsHandler")]
			get {
				const string __id = "getNetworkMetrics.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a .NET string, and TransferLocalRef
				// lets it release the local reference afterward.
				return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServiceName;
#pragma warning disable 0169
		static Delegate GetGetServiceNameHandler ()
		{
			if (cb_getServiceName is null)
				cb_getServiceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceName);
			return cb_getServiceName;
		}

		static IntPtr n_GetServiceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as NetworkMetrics: the managed override's string becomes a new Java
			// string reference for the caller.
			return JNIEnv.NewString (__this.ServiceName);
		}
#pragma warning restore 0169

		public override unsafe string? ServiceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getServiceName' and count(parameter)=0]"
			[Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")]
			get {
				const string __id = "getServiceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each access crosses JNI and makes a new .NET string; callers that read it in a
				// loop pay that cost each time.
				return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServiceType;
#pragma warning disable 0169
		static Delegate GetGetServiceTypeHandler ()
		{
			if (cb_getServiceType is null)
				cb_getServiceType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceType);
			return cb_getServiceType;
		}

		static IntPtr n_GetServiceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed override of ServiceType and copies its result into a Java
			// string.
			return JNIEnv.NewString (__this.ServiceType);
		}
#pragma warning restore 0169

		public override unsafe string? ServiceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getServiceType' and count(parameter)=0]"
			[Register ("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")]
			get {
				const string __id = "getServiceType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is released once copied, so the returned .NET string does not
				// depend on the JNI frame.
				return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSignalMetrics;
#pragma warning disable 0169
		static Delegate GetGetSignalMetricsHandler ()
		{
			if (cb_getSignalMetrics is null)
				cb_getSignalMetrics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignalMetrics);
			return cb_getSignalMetrics;
		}

		static IntPtr n_GetSignalMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a java.util.Map
			// reference; values stay boxed as Java.Lang.Integer rather than int, matching the Java
			// map type.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (__this.SignalMetrics);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as IDictionary of string to Java.Lang.Integer because the Java method returns a
		/// raw Map; reading a value gives a Java Integer wrapper, not a .NET int.
		/// </summary>
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>? SignalMetrics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getSignalMetrics' and count(parameter)=0]"
			[Register ("getSignalMetrics", "()Ljava/util/Map;", "GetGetSignalMetricsHandler")]
			get {
				const string __id = "getSignalMetrics.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Map; changes made through the wrapper act on
				// the Java map it holds.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion is null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed Version override and copies its string out to Java.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		public override unsafe string? Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same copy-and-release step as the other string getters.
				return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_checkConnectivity;
#pragma warning disable 0169
		static Delegate GetCheckConnectivityHandler ()
		{
			if (cb_checkConnectivity is null)
				cb_checkConnectivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckConnectivity);
			return cb_checkConnectivity;
		}

		static bool n_CheckConnectivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckConnectivity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='checkConnectivity' and count(parameter)=0]"
		[Register ("checkConnectivity", "()Z", "GetCheckConnectivityHandler")]
		public override unsafe bool CheckConnectivity ()
		{
			const string __id = "checkConnectivity.()Z";
			// Virtual dispatch means a Java subclass's checkConnectivity runs when this wrapper
			// stands for one.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// The _Z suffix marks the single boolean parameter and keeps this field apart from any
		/// overload with other parameter types.
		/// </summary>
		static Delegate? cb_getQoeMetrics_Z;
#pragma warning disable 0169
		static Delegate GetGetQoeMetrics_ZHandler ()
		{
			if (cb_getQoeMetrics_Z is null)
				cb_getQoeMetrics_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetQoeMetrics_Z);
			return cb_getQoeMetrics_Z;
		}

		static IntPtr n_GetQoeMetrics_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The QoeMetrics object from the managed override is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetQoeMetrics (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getQoeMetrics' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getQoeMetrics", "(Z)Lcom/galvorio/torrelio/network/netdiag/qoe/QoeMetrics;", "GetGetQoeMetrics_ZHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics GetQoeMetrics (bool p0)
		{
			const string __id = "getQoeMetrics.(Z)Lcom/galvorio/torrelio/network/netdiag/qoe/QoeMetrics;";
			// stackalloc puts the one argument slot on the stack, so the call makes no heap
			// allocation; the slot is valid only inside this method.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as the QoeMetrics peer type, and the local reference is
			// released once wrapped.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getSyncNetDiagnosisInfo_JJZZ;
#pragma warning disable 0169
		static Delegate GetGetSyncNetDiagnosisInfo_JJZZHandler ()
		{
			if (cb_getSyncNetDiagnosisInfo_JJZZ is null)
				cb_getSyncNetDiagnosisInfo_JJZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJZZ_L) n_GetSyncNetDiagnosisInfo_JJZZ);
			return cb_getSyncNetDiagnosisInfo_JJZZ;
		}

		static IntPtr n_GetSyncNetDiagnosisInfo_JJZZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, bool p3)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed override's dictionary is turned into a Java Map of String to String for
			// the Java caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSyncNetDiagnosisInfo (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getSyncNetDiagnosisInfo' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("getSyncNetDiagnosisInfo", "(JJZZ)Ljava/util/Map;", "GetGetSyncNetDiagnosisInfo_JJZZHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string>? GetSyncNetDiagnosisInfo (long p0, long p1, bool p2, bool p3)
		{
			const string __id = "getSyncNetDiagnosisInfo.(JJZZ)Ljava/util/Map;";
			// The four slots must follow the signature order J, J, Z, Z; swapping them would make
			// JNI read a long where it expects a boolean.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Map result is wrapped as IDictionary of string to string, and the raw local
			// reference is released once wrapped.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getWebsocketNetworkData_JJ;
#pragma warning disable 0169
		static Delegate GetGetWebsocketNetworkData_JJHandler ()
		{
			if (cb_getWebsocketNetworkData_JJ is null)
				cb_getWebsocketNetworkData_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_L) n_GetWebsocketNetworkData_JJ);
			return cb_getWebsocketNetworkData_JJ;
		}

		static IntPtr n_GetWebsocketNetworkData_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetWebsocketNetworkData (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='getWebsocketNetworkData' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getWebsocketNetworkData", "(JJ)Ljava/util/Map;", "GetGetWebsocketNetworkData_JJHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string>? GetWebsocketNetworkData (long p0, long p1)
		{
			const string __id = "getWebsocketNetworkData.(JJ)Ljava/util/Map;";
			// Two slots for the two longs, in parameter order p0 then p1.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Map result is wrapped as IDictionary of string to string, like the sync
			// diagnosis result above.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_networkUnavailable_JJ;
#pragma warning disable 0169
		static Delegate GetNetworkUnavailable_JJHandler ()
		{
			if (cb_networkUnavailable_JJ is null)
				cb_networkUnavailable_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_Z) n_NetworkUnavailable_JJ);
			return cb_networkUnavailable_JJ;
		}

		static bool n_NetworkUnavailable_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.NetworkUnavailable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='networkUnavailable' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("networkUnavailable", "(JJ)Z", "GetNetworkUnavailable_JJHandler")]
		public override unsafe bool NetworkUnavailable (long p0, long p1)
		{
			const string __id = "networkUnavailable.(JJ)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The boolean comes straight back from the Java call.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate? cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_ is null)
				cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreate_Landroid_content_Context_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_content_Context_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_content_Context_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped with DoNotTransfer because the JNI frame owns them, and
			// either may be null when Java passes null.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed OnCreate override, which receives the wrapped Context and
			// Bundle.
			__this.OnCreate (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/content/Context;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1)
		{
			const string __id = "onCreate.(Landroid/content/Context;Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the Context and Bundle wrappers from being collected, which
				// would release their handles, until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_onDestroy_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnDestroy_Landroid_content_Context_Handler ()
		{
			if (cb_onDestroy_Landroid_content_Context_ is null)
				cb_onDestroy_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Landroid_content_Context_);
			return cb_onDestroy_Landroid_content_Context_;
		}

		static void n_OnDestroy_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Context may be null, in the same way as in OnCreate.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onDestroy", "(Landroid/content/Context;)V", "GetOnDestroy_Landroid_content_Context_Handler")]
		public override unsafe void OnDestroy (global::Android.Content.Context? p0)
		{
			const string __id = "onDestroy.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, so Java receives null for the Context.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until after the call, so its handle stays valid
				// during it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_requestThirdMetrics_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestThirdMetrics_Ljava_lang_String_Handler ()
		{
			if (cb_requestThirdMetrics_Ljava_lang_String_ is null)
				cb_requestThirdMetrics_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestThirdMetrics_Ljava_lang_String_);
			return cb_requestThirdMetrics_Ljava_lang_String_;
		}

		static void n_RequestThirdMetrics_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.NetDiagnosisService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The string is copied with DoNotTransfer because the reference belongs to the Java
			// caller's frame and must not be released here.
			string? p0 = JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RequestThirdMetrics (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag']/class[@name='NetDiagnosisService']/method[@name='requestThirdMetrics' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestThirdMetrics", "(Ljava/lang/String;)V", "GetRequestThirdMetrics_Ljava_lang_String_Handler")]
		public override unsafe void RequestThirdMetrics (string? p0)
		{
			const string __id = "requestThirdMetrics.(Ljava/lang/String;)V";
			// This local reference is owned by this method, unlike the wrapped objects in
			// OnCreate, so it has to be deleted here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not pile up local references in the current frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Keyed by the Java class name and this managed type, and set up before any member above
		/// first uses it; every constructor, getter and method here looks up its Java method ID
		/// through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/torrelio/network/netdiag/NetDiagnosisService", typeof (NetDiagnosisService));
	}
}
