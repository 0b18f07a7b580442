/*
 * Exposes the Java class com/galvorio/torrelio/network/BaseProvider to .NET through JNI as four
 * read-only properties: an API level, a dynamic-provider flag, a name and a version. Calls go two
 * ways. When a managed subclass overrides the properties, Java reaches it through the n_
 * callbacks, which find the managed peer and read its override. When a Java object has no managed
 * subclass, it is wrapped in BaseProviderInvoker, whose overrides call the Java getters. Both
 * classes resolve the Java class and its methods through a static JniPeerMembers field keyed on
 * the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/BaseProvider", DoNotGenerateAcw=true)]
	public abstract class BaseProvider : global::Java.Lang.Object {

		/// <summary>
		/// This is the JNI class handle for com/galvorio/torrelio/network/BaseProvider, resolved through
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returned to the Java.Interop runtime so that member lookups and calls for this instance
		/// use BaseProvider's JNI class and method table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type of this binding
		/// level, which the runtime compares against when it decides how to dispatch calls made for
		/// this peer.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected BaseProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/constructor[@name='BaseProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this peer, so
			// construction stops here instead of making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The id "()V" selects the no-argument Java constructor, and the runtime type is
			// passed rather than typeof(BaseProvider) so the construction follows the actual
			// managed class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, which completes construction
			// against this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the JNI-callable delegate for getApiLevel, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getApiLevel;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on ApiLevel, so the runtime reaches it by
		/// name rather than by a direct call; that is why the unused-member warning is silenced
		/// around it.
		/// </summary>
		static Delegate GetGetApiLevelHandler ()
		{
			if (cb_getApiLevel == null)
				cb_getApiLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetApiLevel);
			return cb_getApiLevel;
		}

		/// <summary>
		/// Java calls this for a managed subclass. GetObject with DoNotTransfer finds the managed
		/// peer for native__this without taking over the reference, and the override's ApiLevel is
		/// returned as a JNI int.
		/// </summary>
		static int n_GetApiLevel (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.BaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ApiLevel;
		}
#pragma warning restore 0169

		static Delegate cb_isDynamicProvider;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getApiLevel handler, for isDynamicProvider with a boolean (Z)
		/// return.
		/// </summary>
		static Delegate GetIsDynamicProviderHandler ()
		{
			if (cb_isDynamicProvider == null)
				cb_isDynamicProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDynamicProvider);
			return cb_isDynamicProvider;
		}

		static bool n_IsDynamicProvider (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.BaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsDynamicProvider;
		}
#pragma warning restore 0169

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Converts the override's Name into a new Java string local reference and hands it to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.BaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Name);
		}
#pragma warning restore 0169

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Version takes the same path as Name: the managed string becomes a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.BaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Version);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='getApiLevel' and count(parameter)=0]"
		public abstract int ApiLevel {
			[Register ("getApiLevel", "()I", "GetGetApiLevelHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='isDynamicProvider' and count(parameter)=0]"
		public abstract bool IsDynamicProvider {
			[Register ("isDynamicProvider", "()Z", "GetIsDynamicProviderHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='getName' and count(parameter)=0]"
		public abstract string? Name {
			// The ()Ljava/lang/String; signature marks a Java String result, which may be null,
			// hence string?.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='getVersion' and count(parameter)=0]"
		public abstract string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get;
		}

		/// <summary>
		/// Keyed on the JNI class name; class_ref, the constructor and the threshold members above
		/// all resolve through this field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/BaseProvider", typeof (BaseProvider));
	}

	/// <summary>
	/// Concrete wrapper the runtime can create for a Java BaseProvider object that has no managed
	/// subclass. It shares the Java class name but has its own _members keyed on the invoker type,
	/// so ThresholdType reports BaseProviderInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/BaseProvider", DoNotGenerateAcw=true)]
	internal class BaseProviderInvoker : BaseProvider {

		public BaseProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/BaseProvider", typeof (BaseProviderInvoker));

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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='getApiLevel' and count(parameter)=0]"
		public override unsafe int ApiLevel {
			[Register ("getApiLevel", "()I", "GetGetApiLevelHandler")]
			get {
				// The id joins the method name and its JNI signature with a dot.
				// InvokeAbstractInt32Method calls getApiLevel on the Java object, so whatever Java
				// implementation the object has is the one that runs.
				const string __id = "getApiLevel.()I";
			
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='isDynamicProvider' and count(parameter)=0]"
		public override unsafe bool IsDynamicProvider {
			[Register ("isDynamicProvider", "()Z", "GetIsDynamicProviderHandler")]
			get {
				const string __id = "isDynamicProvider.()Z";
			
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
			
				// The result is a JNI local reference; GetString with TransferLocalRef converts it
				// to a .NET string and releases that reference, so __rm must not be used after
				// this line.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.network']/class[@name='BaseProvider']/method[@name='getVersion' and count(parameter)=0]"
		public override unsafe string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
			
				// Same conversion as Name: the local reference is turned into a string and
				// released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
