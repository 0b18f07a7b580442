using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network.Httpclient {

	/// <summary>
	/// This proxy serves Java objects that implement the abstract Response and have no managed
	/// subclass. It shares the Response JNI name and only forwards each call to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/Response", DoNotGenerateAcw=true)]
	internal class ResponseInvoker : Response {

		public ResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/Response", typeof (ResponseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Abstract dispatch reaches the concrete Java implementation behind the handle.
				// The key is the method name plus its JNI signature and must match Java exactly.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		public override unsafe Galvorio.Torrelio.Network.Httpclient.ResponseBody ErrorBody {
			[Register ("getErrorBody", "()Lcom/galvorio/torrelio/network/httpclient/ResponseBody;", "GetGetErrorBodyHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getErrorBody.()Lcom/galvorio/torrelio/network/httpclient/ResponseBody;", this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so repeated reads do not pile up local references. The ! only silences
				// nullability warnings, and a Java null still comes back as null.
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Network.Httpclient.ResponseBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> Headers {
			[Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getHeaders.()Ljava/util/Map;", this, null);
				// Each read makes a fresh JNI call. The map arrives as a JNI handle and is wrapped
				// as a dictionary of header name to a list of values.
				return Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		protected override unsafe global::Java.Lang.Object RawBody {
			[Register ("getBody", "()Ljava/lang/Object;", "GetGetBodyHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getBody.()Ljava/lang/Object;", this, null);
				// The Java body comes back untyped as Java.Lang.Object, so any typed access must
				// cast it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getUrl.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// This only forwards close() to Java. It does not dispose this wrapper or release its
			// handle.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
		}

		[Register ("createBuilder", "()Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", "GetCreateBuilderHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Response.Builder? CreateBuilder ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createBuilder.()Lcom/galvorio/torrelio/network/httpclient/Response$Builder;", this, null);
			// Unlike the getters above, the result stays nullable, so a null builder from Java
			// reaches callers as null.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
