/*
 * Wraps a Java object of the abstract PolicyNetworkService type as a managed peer, so calling its
 * members from C# runs the Java implementation. Each member builds a "name.signature" key, packs
 * its arguments into a stack-allocated JNI argument buffer and makes a virtual call through the
 * shared _members table, so the Java object's own override runs. Strings and arrays become
 * temporary Java local references that the finally blocks delete. Object arguments pass their
 * existing handles and are held with GC.KeepAlive until the call returns. Returned references are
 * taken over by the conversion helpers, which free the local reference once the managed value
 * exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Inner.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/inner/api/PolicyNetworkService", DoNotGenerateAcw=true)]
	internal partial class PolicyNetworkServiceInvoker : global::Galvorio.Torrelio.Network.Inner.Api.PolicyNetworkService {

		/// <summary>
		/// The handle refers to an existing Java object, and transfer tells the base class whether
		/// to take over that reference or make its own, so this constructor creates no Java object.
		/// </summary>
		public PolicyNetworkServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Caches the Java class and the method IDs resolved from each __id key; every member below
		/// dispatches through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/inner/api/PolicyNetworkService", typeof (PolicyNetworkServiceInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type the shared member table was created for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='getServiceType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")]
		public override unsafe string ServiceType {
			get {
				// The key joins the Java method name to its JNI signature, and it must match the
				// Java declaration exactly or the method ID lookup fails.
				const string __id = "getServiceType.()Ljava/lang/String;";

			// Passing null for the arguments is valid because getServiceType takes none, and the
			// virtual call runs whichever override the Java object's class provides.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef makes the conversion release the returned local reference after
			// copying the string. The trailing ! only silences the nullable warning and adds no
			// runtime check, so a null from Java is not rejected here.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='beginRequest' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.inner.api.RequestContext']]"
		[global::Android.Runtime.Register ("beginRequest", "(Lcom/galvorio/torrelio/network/inner/api/RequestContext;)V", "GetBeginRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_Handler")]
		public override unsafe void BeginRequest (global::Galvorio.Torrelio.Network.Inner.Api.RequestContext? p0)
		{
			const string __id = "beginRequest.(Lcom/galvorio/torrelio/network/inner/api/RequestContext;)V";
			try {
				// stackalloc keeps the one-slot argument buffer on the stack, so nothing has to be
				// freed after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference, and otherwise the peer's
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its peer cannot be
				// finalized and its handle released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='endRequest' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.network.inner.api.RequestContext']]"
		[global::Android.Runtime.Register ("endRequest", "(Lcom/galvorio/torrelio/network/inner/api/RequestContext;)V", "GetEndRequest_Lcom_galvorio_torrelio_network_inner_api_RequestContext_Handler")]
		public override unsafe void EndRequest (global::Galvorio.Torrelio.Network.Inner.Api.RequestContext? p0)
		{
			const string __id = "endRequest.(Lcom/galvorio/torrelio/network/inner/api/RequestContext;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Argument handling matches BeginRequest and only the method key differs, so the
				// two calls reach separate Java methods.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string? GetValue (string? p0, string? p1)
		{
			const string __id = "getValue.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Each NewString creates a Java string local reference owned by this method. Leaking
			// them on a thread that keeps calling would fill the JNI local reference table, so the
			// finally block deletes them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Unlike the property getters, no ! is applied, so a null from Java passes through
				// as a null result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletion runs even when the Java call throws, so the temporary strings never
				// outlive this call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='getValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("getValues", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;", "GetGetValues_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string>? GetValues (string? p0, params string?[]? p1)
		{
			const string __id = "getValues.(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed strings into a new Java String[] local reference, which
			// is what the varargs parameter receives.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null Map handle yields null rather than an empty dictionary. Otherwise the
				// JavaDictionary reads through to the Java Map and takes over the local reference.
				return __rm.Handle == IntPtr.Zero ? null : Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The guard skips copy-back and deletion when no managed array was given.
				if (p1 != null) {
					// Copies the Java array's elements back into p1 before the reference is freed,
					// so changes the Java method made to the varargs array show up in the caller's
					// array. For example, if Java replaces element 0, p1[0] holds the new string
					// after the call.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable through the copy-back, not only through the call.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='getServiceName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")]
		public override unsafe string ServiceName {
			get {
				// Result handling matches ServiceType, including the ! that is not enforced at run
				// time.
				const string __id = "getServiceName.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='getVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
		public override unsafe string Version {
			get {
				const string __id = "getVersion.()Ljava/lang/String;";

			// Nothing is cached, so each read of Version, ServiceName or ServiceType makes a JNI
			// call and builds a new string.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/content/Context;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1)
		{
			const string __id = "onCreate.(Landroid/content/Context;Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is mapped on its own, so either may be null independently. The
				// Bundle slot follows the Context slot, in the order the JNI signature lists them.
				__args [0] = new JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((((object) p1) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable until the Java onCreate has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network.inner.api']/class[@name='PolicyNetworkService']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("onDestroy", "(Landroid/content/Context;)V", "GetOnDestroy_Landroid_content_Context_Handler")]
		public override unsafe void OnDestroy (global::Android.Content.Context? p0)
		{
			const string __id = "onDestroy.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the Context is passed; this call has no counterpart to OnCreate's Bundle
				// argument.
				__args [0] = new JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
