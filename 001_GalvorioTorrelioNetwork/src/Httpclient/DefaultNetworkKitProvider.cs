/*
 * Wraps a Java network-kit provider class as a .NET peer, so each property and factory call is
 * forwarded over JNI to the Java object, and Java calls on the same methods can reach a managed
 * override. Every member resolves through one shared JniPeerMembers table, keyed by the Java class
 * name and by "name.signature" strings. Each Java-facing member pairs with a lazily cached static
 * delegate and a static n_ callback. The callback finds the managed peer for the incoming Java
 * handle and returns its result, turning strings and objects into local JNI handles. The
 * constructor must bind a Java object before any forwarded call, because every call invokes
 * through this instance's handle.
 */
using Android.Runtime;

using Galvorio.Torrelio.Network;
using Galvorio.Torrelio.Network.Httpclient.Internal;
using Galvorio.Torrelio.Network.Restclient.Internal;

using Java.Interop;

using System;

namespace Galvorio.Torrelio.Network.Httpclient
{

	/// <summary>
	/// DoNotGenerateAcw=true means the named Java class already exists, so no Java wrapper class is
	/// produced for this type; the string is the JNI name used to map between the two.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/network/httpclient/DefaultNetworkKitProvider", DoNotGenerateAcw=true)]
	public class DefaultNetworkKitProvider : global::Galvorio.Torrelio.Network.NetworkKitProvider
	{
		/// <summary>
		/// Shared by every instance: it caches the Java class reference and the method IDs that the
		/// "name.signature" strings below look up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/network/httpclient/DefaultNetworkKitProvider", typeof (DefaultNetworkKitProvider));

		/// <summary>
		/// `new` hides the base class's class_ref, so code in this type gets this Java class rather
		/// than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this table makes inherited Java.Lang.Object plumbing resolve members
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base runtime which Java class and managed
			// type mark this binding's level when choosing how to dispatch a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the passed reference.
		/// </summary>
		protected DefaultNetworkKitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		public unsafe DefaultNetworkKitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that, for a managed subclass, the Java object created is of
			// that subclass's Java type rather than of this class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java no-argument
			// constructor on this instance; TransferLocalRef lets the peer take over the local
			// reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached once on first request and reused by every later registration.
		/// </summary>
		static Delegate cb_getApiLevel;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in ApiLevel's Register attribute, so it is reached only by that
		/// string and has no direct caller in C#.
		/// </summary>
		static Delegate GetGetApiLevelHandler ()
		{
			if (cb_getApiLevel == null)
				cb_getApiLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetApiLevel);
			return cb_getApiLevel;
		}

		/// <summary>
		/// Runs when Java calls getApiLevel on an object backed by a managed type. DoNotTransfer is
		/// used because the incoming reference belongs to the JNI call, not to the peer.
		/// </summary>
		static int n_GetApiLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ApiLevel;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		public override unsafe int ApiLevel {
			[global::Android.Runtime.Register ("getApiLevel", "()I", "GetGetApiLevelHandler")]
			get {
				const string __id = "getApiLevel.()I";
				// If the object's runtime type is exactly this class, the Java method is called
				// virtually. For a managed subclass, the call goes non-virtually to this class's
				// Java method, so a subclass override that calls base does not loop back into
				// itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy pattern as cb_getApiLevel, for the isDynamicProvider callback.
		/// </summary>
		static Delegate cb_isDynamicProvider;
#pragma warning disable 0169
		static Delegate GetIsDynamicProviderHandler ()
		{
			if (cb_isDynamicProvider == null)
				cb_isDynamicProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDynamicProvider);
			return cb_isDynamicProvider;
		}

		/// <summary>
		/// Java-to-managed entry point for isDynamicProvider; it returns the managed property,
		/// which may be a subclass override.
		/// </summary>
		static bool n_IsDynamicProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDynamicProvider;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		public override unsafe bool IsDynamicProvider {
			[global::Android.Runtime.Register ("isDynamicProvider", "()Z", "GetIsDynamicProviderHandler")]
			get {
				const string __id = "isDynamicProvider.()Z";
				// Returns the Java boolean from isDynamicProvider directly as a bool, with no
				// handle to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed Name into a Java string local reference that Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		public override unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";

				// The Java method returns a local object reference, which must be turned into a
				// managed string and released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string's characters, and TransferLocalRef lets it
				// delete the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Same shape as n_GetName, returning the managed Version as a new Java string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		public override unsafe string Version {
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as Name: the returned local reference is copied into a managed
				// string and then released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_createHttpClientBuilder;
#pragma warning disable 0169
		static Delegate GetCreateHttpClientBuilderHandler ()
		{
			if (cb_createHttpClientBuilder == null)
				cb_createHttpClientBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateHttpClientBuilder);
			return cb_createHttpClientBuilder;
		}

		/// <summary>
		/// Java-to-managed entry point for createHttpClientBuilder; the managed result is handed
		/// back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_CreateHttpClientBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a local reference to the builder's Java object, which the
			// JNI caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateHttpClientBuilder ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("createHttpClientBuilder", "()Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;", "GetCreateHttpClientBuilderHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder CreateHttpClientBuilder ()
		{
			const string __id = "createHttpClientBuilder.()Lcom/galvorio/torrelio/network/httpclient/internal/IHttpClientBuilder;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject returns the existing managed peer for this Java object if one is
			// registered, or else a new wrapper typed as IHttpClientBuilder; TransferLocalRef
			// hands it the local reference.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.Internal.IHttpClientBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_createNetworkKit;
#pragma warning disable 0169
		static Delegate GetCreateNetworkKitHandler ()
		{
			if (cb_createNetworkKit == null)
				cb_createNetworkKit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateNetworkKit);
			return cb_createNetworkKit;
		}

		/// <summary>
		/// Lets a managed subclass's CreateNetworkKit answer Java calls to createNetworkKit.
		/// </summary>
		static IntPtr n_CreateNetworkKit (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateNetworkKit ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("createNetworkKit", "()Lcom/galvorio/torrelio/network/NetworkKit;", "GetCreateNetworkKitHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.NetworkKit CreateNetworkKit ()
		{
			const string __id = "createNetworkKit.()Lcom/galvorio/torrelio/network/NetworkKit;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same wrapping as CreateHttpClientBuilder, typed as NetworkKit.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.NetworkKit> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_createRestClientBuilder;
#pragma warning disable 0169
		static Delegate GetCreateRestClientBuilderHandler ()
		{
			if (cb_createRestClientBuilder == null)
				cb_createRestClientBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateRestClientBuilder);
			return cb_createRestClientBuilder;
		}

		/// <summary>
		/// Java-to-managed entry point for createRestClientBuilder, following the same pattern as
		/// the other factory callbacks.
		/// </summary>
		static IntPtr n_CreateRestClientBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Httpclient.DefaultNetworkKitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateRestClientBuilder ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "de0000", Justification = "There is no easy replacement, see: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("createRestClientBuilder", "()Lcom/galvorio/torrelio/network/restclient/internal/IRestClientBuilder;", "GetCreateRestClientBuilderHandler")]
		public override unsafe global::Galvorio.Torrelio.Network.Restclient.Internal.IRestClientBuilder CreateRestClientBuilder ()
		{
			const string __id = "createRestClientBuilder.()Lcom/galvorio/torrelio/network/restclient/internal/IRestClientBuilder;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java object as IRestClientBuilder and takes over its local
			// reference in the same way.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Network.Restclient.Internal.IRestClientBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
