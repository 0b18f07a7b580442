/*
 * Exposes a Java object holding network quality-of-experience readings to managed code as eleven
 * read-only properties: ten ints and one success flag. Each Java getter is tied to a property by
 * its Register attribute. When Java calls a getter on an object backed by a managed subclass, the
 * runtime takes a cached delegate from the named handler method, and the n_ method finds the
 * managed instance and returns its property. QoeMetricsInvoker serves Java instances that have no
 * managed subclass: each property calls the Java getter through JNI and returns the result
 * unchanged. No value is checked, scaled or cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Netdiag.Qoe {

	/// <summary>
	///  Netwwork QoE metrics information
	/// </summary>

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/netdiag/qoe/QoeMetrics", DoNotGenerateAcw=true)]
	public abstract class QoeMetrics : global::Java.Lang.Object {
		/// <summary>
		/// One delegate field per Java getter, null until first requested. Each of the eleven
		/// getters below follows this same field, handler and n_ method pattern.
		/// </summary>
		static Delegate? cb_getChannelIndex;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ChannelIndex names this method by string, so the two must stay
		/// in step or Java calls cannot be routed.
		/// </summary>
		static Delegate GetGetChannelIndexHandler ()
		{
			if (cb_getChannelIndex == null) {
				cb_getChannelIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChannelIndex);
			}
			return cb_getChannelIndex!;
		}

		/// <summary>
		/// Called from Java with native__this as the object whose getter ran. DoNotTransfer leaves
		/// that reference owned by the caller.
		/// </summary>
		static int n_GetChannelIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the subclass override; whatever it returns goes back to Java unchanged.
			int __ret = __this.ChannelIndex;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getChannelNum;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for getChannelNum on its first request.
		/// </summary>
		static Delegate GetGetChannelNumHandler ()
		{
			if (cb_getChannelNum == null) {
				cb_getChannelNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChannelNum);
			}
			return cb_getChannelNum!;
		}

		/// <summary>
		/// Entry point for getChannelNum. It resolves the managed instance from the handle and
		/// returns its ChannelNum.
		/// </summary>
		static int n_GetChannelNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ChannelNum;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getDlBandwidth;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for getDlBandwidth, using the same int-returning shape as the
		/// other numeric getters.
		/// </summary>
		static Delegate GetGetDlBandwidthHandler ()
		{
			if (cb_getDlBandwidth == null) {
				cb_getDlBandwidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDlBandwidth);
			}
			return cb_getDlBandwidth!;
		}

		/// <summary>
		/// Entry point for getDlBandwidth. An exception from the override surfaces through the
		/// wrapper made by JNINativeWrapper, not from this method directly.
		/// </summary>
		static int n_GetDlBandwidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DlBandwidth;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getDlRate;
#pragma warning disable 0169
		static Delegate GetGetDlRateHandler ()
		{
			// Lazily builds the delegate for getDlRate.
			if (cb_getDlRate == null) {
				cb_getDlRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDlRate);
			}
			return cb_getDlRate!;
		}

		/// <summary>
		/// Entry point for getDlRate. It returns DlRate from the managed instance behind
		/// native__this.
		/// </summary>
		static int n_GetDlRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DlRate;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getDlRtt;
#pragma warning disable 0169
		static Delegate GetGetDlRttHandler ()
		{
			// Lazily builds the delegate for getDlRtt.
			if (cb_getDlRtt == null) {
				cb_getDlRtt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDlRtt);
			}
			return cb_getDlRtt!;
		}

		/// <summary>
		/// Entry point for getDlRtt. It returns DlRtt from the managed instance.
		/// </summary>
		static int n_GetDlRtt (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DlRtt;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null) {
				// Uses _JniMarshal_PP_Z, the boolean-returning shape, because isSuccess has the
				// ()Z signature. It is the only getter here not typed as int.
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccess);
			}
			return cb_isSuccess!;
		}

		/// <summary>
		/// Returns the managed bool, which the JNI layer passes to Java as a jboolean.
		/// </summary>
		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSuccess;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getNetQoeLevel;
#pragma warning disable 0169
		static Delegate GetGetNetQoeLevelHandler ()
		{
			if (cb_getNetQoeLevel == null) {
				// Lazily builds the delegate for getNetQoeLevel.
				cb_getNetQoeLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNetQoeLevel);
			}
			return cb_getNetQoeLevel!;
		}

		/// <summary>
		/// Entry point for getNetQoeLevel. The level is returned as a plain int with no range check
		/// here.
		/// </summary>
		static int n_GetNetQoeLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.NetQoeLevel;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getUlBandwidth;
#pragma warning disable 0169
		static Delegate GetGetUlBandwidthHandler ()
		{
			if (cb_getUlBandwidth == null) {
				// Lazily builds the delegate for getUlBandwidth; this starts the uplink group,
				// which mirrors the downlink getters above.
				cb_getUlBandwidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUlBandwidth);
			}
			return cb_getUlBandwidth!;
		}

		/// <summary>
		/// Entry point for getUlBandwidth. It returns UlBandwidth from the managed instance.
		/// </summary>
		static int n_GetUlBandwidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.UlBandwidth;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getUlPkgLossRate;
#pragma warning disable 0169
		static Delegate GetGetUlPkgLossRateHandler ()
		{
			if (cb_getUlPkgLossRate == null) {
				// Lazily builds the delegate for getUlPkgLossRate.
				cb_getUlPkgLossRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUlPkgLossRate);
			}
			return cb_getUlPkgLossRate!;
		}

		/// <summary>
		/// Entry point for getUlPkgLossRate. The rate is returned as an int; no fraction survives
		/// this signature.
		/// </summary>
		static int n_GetUlPkgLossRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.UlPkgLossRate;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getUlRate;
#pragma warning disable 0169
		static Delegate GetGetUlRateHandler ()
		{
			if (cb_getUlRate == null) {
				// Lazily builds the delegate for getUlRate.
				cb_getUlRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUlRate);
			}
			return cb_getUlRate!;
		}

		/// <summary>
		/// Entry point for getUlRate. It returns UlRate from the managed instance.
		/// </summary>
		static int n_GetUlRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.UlRate;
			return __ret;
		}
#pragma warning restore 0169
		static Delegate? cb_getUlRtt;
#pragma warning disable 0169
		static Delegate GetGetUlRttHandler ()
		{
			if (cb_getUlRtt == null) {
				// Lazily builds the delegate for getUlRtt, the last of the eleven.
				cb_getUlRtt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUlRtt);
			}
			return cb_getUlRtt!;
		}

		/// <summary>
		/// Entry point for getUlRtt. It returns UlRtt from the managed instance.
		/// </summary>
		static int n_GetUlRtt (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.UlRtt;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java QoeMetrics class name to this type. class_ref, the threshold properties
		/// and construction all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/netdiag/qoe/QoeMetrics", typeof (QoeMetrics));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer machinery which Java class and
		/// managed type this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java QoeMetrics object. The transfer value states whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected QoeMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QoeMetrics ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java has already supplied the object, as when the Java side
			// constructed it and activated this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the actual managed subclass, binds the handle, then runs
			// the Java no-argument constructor. This order lets callbacks made during construction
			// find this instance.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Abstract so that a managed subclass supplies the value. Java calls reach it through
		/// GetGetChannelIndexHandler and n_GetChannelIndex.
		/// </summary>
		public abstract int ChannelIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getChannelIndex' and count(parameter)=0]"
			[Register ("getChannelIndex", "()I", "GetGetChannelIndexHandler")]
			get ;
		}

		public abstract int ChannelNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getChannelNum' and count(parameter)=0]"
			[Register ("getChannelNum", "()I", "GetGetChannelNumHandler")]
			get ;
		}

		/// <summary>
		/// DlBandwidth, DlRate and DlRtt form the downlink group. UlBandwidth, UlRate and UlRtt
		/// mirror it for uplink, each wired the same way.
		/// </summary>
		public abstract int DlBandwidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getDlBandwidth' and count(parameter)=0]"
			[Register ("getDlBandwidth", "()I", "GetGetDlBandwidthHandler")]
			get ;
		}

		public abstract int DlRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getDlRate' and count(parameter)=0]"
			[Register ("getDlRate", "()I", "GetGetDlRateHandler")]
			get ;
		}

		public abstract int DlRtt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getDlRtt' and count(parameter)=0]"
			[Register ("getDlRtt", "()I", "GetGetDlRttHandler")]
			get ;
		}

		/// <summary>
		/// Maps the Java isSuccess method. The C# property keeps the is prefix, unlike the
		/// get-prefixed getters, which lose theirs.
		/// </summary>
		public abstract bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get ;
		}

		/// <summary>
		/// Declared as int. Any meaning of particular level values is defined on the Java side, not
		/// here.
		/// </summary>
		public abstract int NetQoeLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getNetQoeLevel' and count(parameter)=0]"
			[Register ("getNetQoeLevel", "()I", "GetGetNetQoeLevelHandler")]
			get ;
		}

		public abstract int UlBandwidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlBandwidth' and count(parameter)=0]"
			[Register ("getUlBandwidth", "()I", "GetGetUlBandwidthHandler")]
			get ;
		}

		/// <summary>
		/// An int like the other numeric getters, with no scaling applied on the managed side.
		/// </summary>
		public abstract int UlPkgLossRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlPkgLossRate' and count(parameter)=0]"
			[Register ("getUlPkgLossRate", "()I", "GetGetUlPkgLossRateHandler")]
			get ;
		}

		public abstract int UlRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlRate' and count(parameter)=0]"
			[Register ("getUlRate", "()I", "GetGetUlRateHandler")]
			get ;
		}

		public abstract int UlRtt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlRtt' and count(parameter)=0]"
			[Register ("getUlRtt", "()I", "GetGetUlRttHandler")]
			get ;
		}
	}

	/// <summary>
	/// Concrete wrapper for Java QoeMetrics objects that have no managed subclass. Every property
	/// here reads its value from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/netdiag/qoe/QoeMetrics", DoNotGenerateAcw=true)]
	internal class QoeMetricsInvoker : QoeMetrics {

		public QoeMetricsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses typeof(QoeMetricsInvoker) so that ThresholdType reports the invoker. Method lookups
		/// still target the Java QoeMetrics class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/netdiag/qoe/QoeMetrics", typeof (QoeMetricsInvoker));

		public override unsafe int ChannelIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getChannelIndex' and count(parameter)=0]"
			[Register ("getChannelIndex", "()I", "GetGetChannelIndexHandler")]
			get {
				// The name.signature key for the method lookup. It must match the Java getter
				// exactly, or the call fails.
				const string __id = "getChannelIndex.()I";
				// The null argument pointer reflects that the getter takes no parameters. Abstract
				// dispatch runs the implementation of the object's runtime Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int ChannelNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getChannelNum' and count(parameter)=0]"
			[Register ("getChannelNum", "()I", "GetGetChannelNumHandler")]
			get {
				const string __id = "getChannelNum.()I";
				// Same call shape as ChannelIndex; only the method key differs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int DlBandwidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getDlBandwidth' and count(parameter)=0]"
			[Register ("getDlBandwidth", "()I", "GetGetDlBandwidthHandler")]
			get {
				const string __id = "getDlBandwidth.()I";
				// Returns the Java int unchanged; Java int and C# int are both 32 bits, so no
				// conversion or overflow occurs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int DlRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getDlRate' and count(parameter)=0]"
			[Register ("getDlRate", "()I", "GetGetDlRateHandler")]
			get {
				const string __id = "getDlRate.()I";
				// Reads getDlRate from Java each time the property is read; no result is kept
				// between reads.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int DlRtt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getDlRtt' and count(parameter)=0]"
			[Register ("getDlRtt", "()I", "GetGetDlRttHandler")]
			get {
				const string __id = "getDlRtt.()I";
				// Reads getDlRtt from Java on each access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				const string __id = "isSuccess.()Z";
				// The boolean variant of the abstract call, matching the ()Z signature of
				// isSuccess.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int NetQoeLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getNetQoeLevel' and count(parameter)=0]"
			[Register ("getNetQoeLevel", "()I", "GetGetNetQoeLevelHandler")]
			get {
				const string __id = "getNetQoeLevel.()I";
				// Reads getNetQoeLevel from Java on each access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int UlBandwidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlBandwidth' and count(parameter)=0]"
			[Register ("getUlBandwidth", "()I", "GetGetUlBandwidthHandler")]
			get {
				const string __id = "getUlBandwidth.()I";
				// Reads getUlBandwidth from Java on each access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int UlPkgLossRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlPkgLossRate' and count(parameter)=0]"
			[Register ("getUlPkgLossRate", "()I", "GetGetUlPkgLossRateHandler")]
			get {
				const string __id = "getUlPkgLossRate.()I";
				// Reads getUlPkgLossRate from Java and returns it unconverted.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int UlRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlRate' and count(parameter)=0]"
			[Register ("getUlRate", "()I", "GetGetUlRateHandler")]
			get {
				const string __id = "getUlRate.()I";
				// Reads getUlRate from Java on each access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe int UlRtt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.netdiag.qoe']/class[@name='QoeMetrics']/method[@name='getUlRtt' and count(parameter)=0]"
			[Register ("getUlRtt", "()I", "GetGetUlRttHandler")]
			get {
				const string __id = "getUlRtt.()I";
				// Reads getUlRtt from Java; like every getter here, an exception thrown on the
				// Java side propagates to the caller.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
}
