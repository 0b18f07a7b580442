/*
 * Lets .NET code on Android call a Java networking library through JNI, and lets Java call back
 * into managed overrides. NetDiagnosisNetworkServiceInvoker wraps a Java object whose declared
 * type is abstract and forwards each member to the Java method named in its Register attribute.
 * NetworkKitInnerImpl wraps a concrete Java class in the same way. It also pairs each overridable
 * method with a static n_ callback and a lazily cached delegate, so Java can reach a managed
 * subclass. Every call looks up a "name.descriptor" id in a static JniPeerMembers table and packs
 * the arguments into a stack array. After invoking, it converts the returned local reference into
 * a managed value and takes ownership of that reference.
 */
using System;
using Java.Interop;

[assembly: global::System.Reflection.AssemblyVersionAttribute ("6.0.7.300")]

namespace Galvorio.Torrelio.Network.Inner.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/NetDiagnosisNetworkService", DoNotGenerateAcw=true)]
	internal class NetDiagnosisNetworkServiceInvoker : global::Galvorio.Torrelio.Network.Inner.Api.NetDiagnosisNetworkService {
		/// <summary>
		/// Static table of JNI lookups for the Java class, shared by every instance and member of
		/// this invoker. Each member passes it an id string of the form "javaName.descriptor",
		/// which it resolves against this class and caches. A typo in an id fails only at run time,
		/// on the first call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/network/inner/api/NetDiagnosisNetworkService", typeof (NetDiagnosisNetworkServiceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the shared table, so member lookups resolve against this Java
			// class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that the member table was registered with, which the
			// runtime compares against the instance's actual type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object given as a raw handle. The transfer argument decides
		/// whether this wrapper takes over the caller's reference or makes its own. The runtime
		/// uses this constructor when a Java object arrives typed as the abstract service.
		/// </summary>
		public NetDiagnosisNetworkServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getNetworkMetrics' and count(parameter)=0]"
		public override unsafe string NetworkMetrics {
			// Binds this getter to the Java method getNetworkMetrics, whose descriptor
			// "()Ljava/lang/String;" means no arguments and a String result.
			[global::Android.Runtime.Register ("getNetworkMetrics", "()Ljava/lang/String;", "GetGetNetworkMetricsHandler")]
			get {
				// The id must match the Java name and descriptor exactly, because it is the key
				// for the method lookup in _members.
				const string __id = "getNetworkMetrics.()Ljava/lang/String;";

				// Makes a virtual call on the Java object, so whatever concrete Java class sits
				// behind the handle supplies the result. Null is passed because the method takes
				// no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java String into a .NET string. TransferLocalRef lets the
				// call free the local reference afterwards. The ! only silences the nullable
				// warning, so a null Java result still comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getSignalMetrics' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> SignalMetrics {
			// Java returns a java.util.Map, which is why the descriptor ends in "Ljava/util/Map;".
			[global::Android.Runtime.Register ("getSignalMetrics", "()Ljava/util/Map;", "GetGetSignalMetricsHandler")]
			get {
				const string __id = "getSignalMetrics.()Ljava/util/Map;";

				// No arguments are needed, so the argument pointer is null, as in the other
				// zero-argument getters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned Map as an IDictionary with string keys and boxed Java Integer
				// values, taking ownership of the local reference. Values are Java objects, not
				// .NET ints, so a caller needs IntValue() to read a number.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='checkConnectivity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkConnectivity", "()Z", "GetCheckConnectivityHandler")]
		public override unsafe bool CheckConnectivity ()
		{
			// The descriptor "()Z" means no arguments and a Java boolean result.
			const string __id = "checkConnectivity.()Z";

			// A primitive boolean comes back by value, so no reference needs releasing.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getQoeMetrics' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getQoeMetrics", "(Z)Lcom/galvorio/torrelio/network/netdiag/qoe/QoeMetrics;", "GetGetQoeMetrics_ZHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics? GetQoeMetrics (bool p0)
		{
			// The descriptor "(Z)…QoeMetrics;" takes a single boolean and returns a QoeMetrics
			// object.
			const string __id = "getQoeMetrics.(Z)Lcom/galvorio/torrelio/network/netdiag/qoe/QoeMetrics;";
			// One stack slot per Java parameter. The memory lives only for this call and needs no
			// heap allocation, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is packed as a JNI boolean, matching the Z in the descriptor.
			__args [0] = new JniArgumentValue (p0);
			// The same virtual dispatch as the getters, now with the one-element argument array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Returns null if Java returned null. Otherwise it returns a managed wrapper for the
			// object, and TransferLocalRef hands the local reference to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Netdiag.Qoe.QoeMetrics> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getSyncNetDiagnosisInfo' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("getSyncNetDiagnosisInfo", "(JJZZ)Ljava/util/Map;", "GetGetSyncNetDiagnosisInfo_JJZZHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> GetSyncNetDiagnosisInfo (long p0, long p1, bool p2, bool p3)
		{
			// The descriptor "(JJZZ)" means two Java longs followed by two booleans, returning a
			// Map.
			const string __id = "getSyncNetDiagnosisInfo.(JJZZ)Ljava/util/Map;";
			// Four slots, one for each parameter in the descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Argument order must follow the descriptor: p0 and p1 fill the two J (long) positions
			// and p2 and p3 fill the two Z positions. Swapping them would hand Java values of the
			// wrong type.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// Invokes the method with all four packed arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned Map as a string-to-string dictionary and takes ownership of the
			// local reference.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getWebsocketNetworkData' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("getWebsocketNetworkData", "(JJ)Ljava/util/Map;", "GetGetWebsocketNetworkData_JJHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> GetWebsocketNetworkData (long p0, long p1)
		{
			// The descriptor "(JJ)" means two longs, returning a Map.
			const string __id = "getWebsocketNetworkData.(JJ)Ljava/util/Map;";
			// Two slots for the two long arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Invokes the method with both longs in descriptor order.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Converts the Map result in the same way as GetSyncNetDiagnosisInfo.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='networkUnavailable' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("networkUnavailable", "(JJ)Z", "GetNetworkUnavailable_JJHandler")]
		public override unsafe bool NetworkUnavailable (long p0, long p1)
		{
			// The descriptor "(JJ)Z" means two longs in, a boolean out.
			const string __id = "networkUnavailable.(JJ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The boolean result is returned directly, so there is nothing to release.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='requestThirdMetrics' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("requestThirdMetrics", "(Ljava/lang/String;)V", "GetRequestThirdMetrics_Ljava_lang_String_Handler")]
		public override unsafe void RequestThirdMetrics (string? p0)
		{
			// The descriptor "(Ljava/lang/String;)V" takes a single String and returns nothing.
			const string __id = "requestThirdMetrics.(Ljava/lang/String;)V";
			// A .NET string has no Java handle, so a new Java String is created as a local
			// reference before the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The try makes sure the local reference created above is released even if the Java
			// call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Void call, so there is no result to convert.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java String created for the argument. Without this, local references
				// pile up within the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getInterceptor' and count(parameter)=0]"
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Interceptor? Interceptor {
			// The getter maps to Java getInterceptor, which returns an Interceptor object.
			[global::Android.Runtime.Register ("getInterceptor", "()Lcom/galvorio/torrelio/network/httpclient/Interceptor;", "GetGetInterceptorHandler")]
			get {
				const string __id = "getInterceptor.()Lcom/galvorio/torrelio/network/httpclient/Interceptor;";

				// A virtual call with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns null or a managed wrapper for the Interceptor, and takes ownership of
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Interceptor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='isNetworkInterceptor' and count(parameter)=0]"
		public override unsafe bool IsNetworkInterceptor {
			// Bound to isNetworkInterceptor with descriptor "()Z", a boolean getter.
			[global::Android.Runtime.Register ("isNetworkInterceptor", "()Z", "GetIsNetworkInterceptorHandler")]
			get {
				const string __id = "isNetworkInterceptor.()Z";

				// Returns the Java boolean as a .NET bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getServiceName' and count(parameter)=0]"
		public override unsafe string ServiceName {
			// Bound to getServiceName, which returns a String.
			[global::Android.Runtime.Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")]
			get {
				const string __id = "getServiceName.()Ljava/lang/String;";

				// A virtual call with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the result to a .NET string and frees the local reference. The ! does
				// not turn a Java null into a non-null value.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getServiceType' and count(parameter)=0]"
		public override unsafe string ServiceType {
			// Bound to getServiceType, which returns a String.
			[global::Android.Runtime.Register ("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")]
			get {
				const string __id = "getServiceType.()Ljava/lang/String;";

				// A virtual call with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the result in the same way as ServiceName.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='getVersion' and count(parameter)=0]"
		public override unsafe string Version {
			// Bound to getVersion, which returns a String.
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";

				// A virtual call with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the result to a .NET string and frees the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/content/Context;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1)
		{
			// The descriptor takes a Context and a Bundle and returns nothing.
			const string __id = "onCreate.(Landroid/content/Context;Landroid/os/Bundle;)V";
			// The finally below keeps both managed arguments reachable until the Java call has
			// returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java sees as null. Otherwise the
				// existing Java handle is passed, and no new reference is created, so none needs
				// deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Bundle is passed by handle in the same way, with null mapped to zero.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A virtual void call with both handles in descriptor order.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handles went to Java. Without KeepAlive, the wrappers could be
				// collected mid-call and their references released while Java still uses them.
				global::System.GC.KeepAlive (p0);
				// Keeps the Bundle wrapper alive for the same reason.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetDiagnosisNetworkService']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("onDestroy", "(Landroid/content/Context;)V", "GetOnDestroy_Landroid_content_Context_Handler")]
		public override unsafe void OnDestroy (global::Android.Content.Context? p0)
		{
			// The descriptor takes a single Context and returns nothing.
			const string __id = "onDestroy.(Landroid/content/Context;)V";
			// The finally keeps the Context wrapper alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is passed directly; null becomes zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual void call on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Prevents early collection of the Context wrapper whose handle Java is using.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl", DoNotGenerateAcw=true)]
	public class NetworkKitInnerImpl : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class. It is declared new so that it hides the base
		/// class's own class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// Taken from the shared member table, so it stays valid for as long as the table
				// is alive.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static lookup table for the concrete Java class. It is shared by all instances, the
		/// callbacks and the static Instance getter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl", typeof (NetworkKitInnerImpl));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table so that calls resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class handle the runtime uses as the reference point for this binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the table. The runtime compares it with GetType()
			// to tell a plain wrapper from a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. The runtime uses it when a Java object of this class is
		/// returned to managed code.
		/// </summary>
		protected NetworkKitInnerImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/field[@name='protocolStackManager']"
		[global::Android.Runtime.Register ("protocolStackManager")]
		public ProtocolStackManager? ProtocolStackManager {
			get {
				// Reads the field directly by name and type descriptor, returning a local
				// reference to whatever object it holds.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("protocolStackManager.Lcom/galvorio/torrelio/network/inner/api/ProtocolStackManager;", this);
				// Wraps the field value, or returns null, and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<ProtocolStackManager> (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a fresh local reference to the value's Java object so it can be passed to
				// the field setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes the reference into the Java field. The field then keeps its own
					// reference to the object.
					_members.InstanceFields.SetValue ("protocolStackManager.Lcom/galvorio/torrelio/network/inner/api/ProtocolStackManager;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The temporary local reference is no longer needed once the field has been
					// set, so it is freed even if the write fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/constructor[@name='NetworkKitInnerImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NetworkKitInnerImpl () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists. This happens when
			// construction started on the Java side, and creating a second Java object would
			// orphan one.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Starts creating the Java instance from the runtime type of this. A managed subclass
			// therefore gets its matching Java class instead of the bound base class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new Java object to this wrapper and takes ownership of the local
			// reference. The handle is set before FinishCreateInstance, which is the order these
			// runtime helpers expect.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getAll. It stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate? cb_getAll;
		/// <summary>
		/// Connector named in the Register attribute on All. The runtime calls it when registering
		/// a managed subclass that overrides All, so Java's getAll can reach that override.
		/// </summary>
		static Delegate GetGetAllHandler ()
		{
			// Creates the delegate on first use. Later calls reuse the cached one, so registration
			// does not allocate again.
			if (cb_getAll == null)
				cb_getAll = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetAll));
			return cb_getAll;
		}

		/// <summary>
		/// Entry point that Java calls. It finds the managed object for native__this and returns
		/// its All list as a JNI reference.
		/// </summary>
		static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller and must not
			// be freed here.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual All, so a subclass override supplies the list, then turns the list
			// into a new local reference that Java receives as the return value.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService>.ToLocalJniHandle (__this.All);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='getAll' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<NetworkService> All {
			// The connector name ties this getter to GetGetAllHandler and the n_GetAll callback
			// above.
			[global::Android.Runtime.Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler")]
			get {
				const string __id = "getAll.()Ljava/util/List;";

				// InvokeVirtualObjectMethod dispatches virtually only when this object's type is
				// exactly the bound type. For a managed subclass it calls the Java implementation
				// directly, which keeps a base call from looping back through n_GetAll.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getHostsInConnectionPool callback, created on first request.
		/// </summary>
		static Delegate? cb_getHostsInConnectionPool;
		/// <summary>
		/// Connector that the runtime uses to register a managed override of HostsInConnectionPool.
		/// </summary>
		static Delegate GetGetHostsInConnectionPoolHandler ()
		{
			// Builds the delegate only once, on the first request.
			if (cb_getHostsInConnectionPool == null)
				cb_getHostsInConnectionPool = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetHostsInConnectionPool));
			return cb_getHostsInConnectionPool;
		}

		/// <summary>
		/// Java entry point that returns the managed HostsInConnectionPool list to Java.
		/// </summary>
		static IntPtr n_GetHostsInConnectionPool (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the caller's reference.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the string list into a local reference of a Java List for the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.HostsInConnectionPool);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='getHostsInConnectionPool' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> HostsInConnectionPool {
			// Ties this getter to its connector and callback.
			[global::Android.Runtime.Register ("getHostsInConnectionPool", "()Ljava/util/List;", "GetGetHostsInConnectionPoolHandler")]
			get {
				const string __id = "getHostsInConnectionPool.()Ljava/util/List;";

				// Calls Java virtually or directly, following the same type check as All.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List of strings and frees the local reference through
				// the wrapper.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl? Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl;", "")]
			get {
				// Descriptor "()…NetworkKitInnerImpl;": no arguments, returns an instance of this
				// class.
				const string __id = "getInstance.()Lcom/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl;";

				// A static call on the Java class. There is no receiver and no arguments, so both
				// are null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns null, or a wrapper for the Java object. For a Java object that already
				// has a managed wrapper, GetObject can return that existing wrapper.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getInterceptorNetworkService callback.
		/// </summary>
		static Delegate? cb_getInterceptorNetworkService_Ljava_lang_String_;
		/// <summary>
		/// Connector that the runtime uses to register a managed override of
		/// GetInterceptorNetworkService.
		/// </summary>
		static Delegate GetGetInterceptorNetworkService_Ljava_lang_String_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_getInterceptorNetworkService_Ljava_lang_String_ == null)
				cb_getInterceptorNetworkService_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_L (n_GetInterceptorNetworkService_Ljava_lang_String_));
			return cb_getInterceptorNetworkService_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point carrying one String argument, native_p0.
		/// </summary>
		static IntPtr n_GetInterceptorNetworkService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer without taking the caller's reference.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String into a .NET string. DoNotTransfer leaves the caller's
			// reference alone, and a null Java String gives null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and converts its result into a new local reference, with
			// zero for null, for Java to receive.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetInterceptorNetworkService (p0!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='getInterceptorNetworkService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getInterceptorNetworkService", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/inner/api/InterceptorNetworkService;", "GetGetInterceptorNetworkService_Ljava_lang_String_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService? GetInterceptorNetworkService (string? p0)
		{
			// The descriptor takes a single String and returns an InterceptorNetworkService.
			const string __id = "getInterceptorNetworkService.(Ljava/lang/String;)Lcom/galvorio/torrelio/network/inner/api/InterceptorNetworkService;";
			// Creates a Java String local reference for the key before the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches virtually or directly, following the same type check as All.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns null or a wrapper for the result, and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.InterceptorNetworkService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java String for the key whether the call succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getPolicyNetworkService callback.
		/// </summary>
		static Delegate? cb_getPolicyNetworkService_Ljava_lang_String_;
		/// <summary>
		/// Connector for a managed override of GetPolicyNetworkService.
		/// </summary>
		static Delegate GetGetPolicyNetworkService_Ljava_lang_String_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_getPolicyNetworkService_Ljava_lang_String_ == null)
				cb_getPolicyNetworkService_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_L (n_GetPolicyNetworkService_Ljava_lang_String_));
			return cb_getPolicyNetworkService_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point that returns a PolicyNetworkService for a string key.
		/// </summary>
		static IntPtr n_GetPolicyNetworkService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed peer without owning the reference.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java String key; a Java null stays null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the result as a new local reference, or zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetPolicyNetworkService (p0!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='getPolicyNetworkService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPolicyNetworkService", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/inner/api/PolicyNetworkService;", "GetGetPolicyNetworkService_Ljava_lang_String_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService? GetPolicyNetworkService (string? p0)
		{
			// The descriptor takes a single String and returns a PolicyNetworkService.
			const string __id = "getPolicyNetworkService.(Ljava/lang/String;)Lcom/galvorio/torrelio/network/inner/api/PolicyNetworkService;";
			// Creates a Java String for the key.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes Java with the key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result, or returns null, and takes its local reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always frees the key's local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getService callback.
		/// </summary>
		static Delegate? cb_getService_Ljava_lang_String_;
		/// <summary>
		/// Connector for a managed override of GetService.
		/// </summary>
		static Delegate GetGetService_Ljava_lang_String_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_getService_Ljava_lang_String_ == null)
				cb_getService_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_L (n_GetService_Ljava_lang_String_));
			return cb_getService_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point that looks up a NetworkService by string.
		/// </summary>
		static IntPtr n_GetService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer, leaving the caller's reference in place.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java String argument.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetService and hands Java a new local reference to the result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetService (p0!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='getService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getService", "(Ljava/lang/String;)Lcom/galvorio/torrelio/network/inner/api/NetworkService;", "GetGetService_Ljava_lang_String_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Network.Inner.Api.NetworkService? GetService (string? p0)
		{
			// The descriptor takes a single String and returns a NetworkService.
			const string __id = "getService.(Ljava/lang/String;)Lcom/galvorio/torrelio/network/inner/api/NetworkService;";
			// Creates a Java String for the name before packing it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes Java with the one argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned service, or returns null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java String in every case.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument init callback.
		/// </summary>
		static Delegate? cb_init_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Connector that the runtime uses to register a managed override of Init.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_init_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_init_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLLL_L (n_Init_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_));
			return cb_init_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java entry point for init, receiving a Context, a String and a Bundle in descriptor
		/// order.
		/// </summary>
		static IntPtr n_Init_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the managed peer for the Java receiver.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Context without taking the caller's reference; a null Java argument gives
			// null.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the String argument.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Bundle in the same way as the Context.
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Init and returns its result to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Init (p0, p1!, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)Lcom/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl;", "GetInit_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl? Init (global::Android.Content.Context? p0, string? p1, global::Android.OS.Bundle? p2)
		{
			// The descriptor order is Context, String, Bundle, and the argument slots below follow
			// it.
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)Lcom/galvorio/torrelio/network/inner/api/NetworkKitInnerImpl;";
			// Only the String needs a new Java reference. The Context and Bundle already carry
			// handles.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Context handle goes in the first slot, with null mapped to zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The new String reference goes in the second slot.
				__args [1] = new JniArgumentValue (native_p1);
				// The Bundle handle goes in the third slot, with null mapped to zero.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Calls Java with all three arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned instance, or returns null, and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the String reference created for p1, even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
				// Keeps the Bundle wrapper alive for the same reason.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the setPolicyExecutor callback.
		/// </summary>
		static Delegate? cb_setPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_;
		/// <summary>
		/// Connector that the runtime uses to register a managed override of SetPolicyExecutor.
		/// </summary>
		static Delegate GetSetPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_setPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_ == null)
				cb_setPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_V (n_SetPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_));
			return cb_setPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_;
		}

		/// <summary>
		/// Java entry point that passes a PolicyNetworkService into the managed SetPolicyExecutor.
		/// It returns nothing.
		/// </summary>
		static void n_SetPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer without taking the reference.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument, or gives null, leaving the caller's reference in place.
			global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass override handle the value.
			__this.SetPolicyExecutor (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='setPolicyExecutor' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.inner.api.PolicyNetworkService']]"
		[global::Android.Runtime.Register ("setPolicyExecutor", "(Lcom/galvorio/torrelio/network/inner/api/PolicyNetworkService;)V", "GetSetPolicyExecutor_Lcom_galvorio_torrelio_network_inner_api_PolicyNetworkService_Handler")]
		public virtual unsafe void SetPolicyExecutor (global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService? p0)
		{
			// The descriptor takes a single PolicyNetworkService and returns nothing.
			const string __id = "setPolicyExecutor.(Lcom/galvorio/torrelio/network/inner/api/PolicyNetworkService;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the argument's existing handle, or zero for null, so nothing needs
				// deleting afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual or direct void call, following the same type check as All.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setProtocolStackManager callback.
		/// </summary>
		static Delegate? cb_setProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_;
		/// <summary>
		/// Connector for a managed override of SetProtocolStackManager.
		/// </summary>
		static Delegate GetSetProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_Handler ()
		{
			// Creates the delegate on first use only.
			if (cb_setProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_ == null)
				cb_setProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_V (n_SetProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_));
			return cb_setProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_;
		}

		/// <summary>
		/// Java entry point for setProtocolStackManager.
		/// </summary>
		static void n_SetProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed peer for the Java receiver.
			global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.NetworkKitInnerImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the ProtocolStackManager argument, or gives null.
			global::Galvorio.Torrelio.Network.Inner.Api.ProtocolStackManager? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Inner.Api.ProtocolStackManager> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the virtual SetProtocolStackManager.
			__this.SetProtocolStackManager (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='NetworkKitInnerImpl']/method[@name='setProtocolStackManager' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.inner.api.ProtocolStackManager']]"
		[global::Android.Runtime.Register ("setProtocolStackManager", "(Lcom/galvorio/torrelio/network/inner/api/ProtocolStackManager;)V", "GetSetProtocolStackManager_Lcom_galvorio_torrelio_network_inner_api_ProtocolStackManager_Handler")]
		public virtual unsafe void SetProtocolStackManager (global::Galvorio.Torrelio.Network.Inner.Api.ProtocolStackManager? p0)
		{
			// The descriptor takes a single ProtocolStackManager and returns nothing.
			const string __id = "setProtocolStackManager.(Lcom/galvorio/torrelio/network/inner/api/ProtocolStackManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing handle, or zero when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual or direct void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper for p0 alive until the call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
