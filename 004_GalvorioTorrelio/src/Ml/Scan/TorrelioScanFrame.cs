/*
 * Binds two Java classes so C# code can work with them through JNI: a scan frame built from either
 * a Bitmap or a YuvImage, and scan options made through a Creator builder. Every bound member
 * follows one pattern: the managed getter or method looks up a Java method by its "name.signature"
 * string in the class's static _members table, invokes it, and wraps any returned handle into a
 * managed peer. The static n_ methods carry calls the other way. When a managed subclass overrides
 * a member, the connector name in its Register attribute leads the runtime to a Get…Handler
 * method. That method returns a cached delegate to the n_ method, which finds the managed object
 * and calls the property or method on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {

	/// <java-name>
	/// com/galvorio/torrelio/ml/scan/TorrelioScanFrame
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanFrame", DoNotGenerateAcw=true)]
	public class TorrelioScanFrame : global::Java.Lang.Object {

		/// <summary>
		/// Delegates for the Java-to-managed callbacks. Each is built by its Get…Handler on the
		/// first request and then reused, so each delegate is created at most once per successful
		/// null check.
		/// </summary>
		static System.Delegate? cb_getBitmap;
		static System.Delegate? cb_getHeight;
		static System.Delegate? cb_getWidth;
		static System.Delegate? cb_getYuvImage;
		/// <summary>
		/// Raw JNI class handle for com/galvorio/torrelio/ml/scan/TorrelioScanFrame, read from
		/// _members. The new modifier hides the inherited class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for when the runtime hands a Java reference to
		/// managed code. The transfer argument says whether the wrapper takes over that reference.
		/// </summary>
		protected TorrelioScanFrame (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		public unsafe TorrelioScanFrame (global::Android.Graphics.Bitmap? p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java constructs a
			// managed subclass and activates its peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single JNI argument is the Bitmap's handle, or a null reference when p0 is
				// null.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance receives the runtime type, so a managed subclass gets an
				// object of its own Java class. SetHandle sits between the start and finish calls
				// so that the peer is bound to the Java object before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Bitmap;)V", this.GetType (), __args);
				// TransferLocalRef lets the peer take over the local reference from
				// StartCreateInstance and keep its own lasting reference instead.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Keeps the managed Bitmap wrapper reachable until the JNI calls return, so its
				// handle stays valid while Java reads it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/YuvImage;)V", "")]
		public unsafe TorrelioScanFrame (global::Android.Graphics.YuvImage? p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same sequence as the Bitmap overload; only the descriptor string differs, and it
				// picks the Java constructor that takes a YuvImage.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/YuvImage;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/YuvImage;)V", this, __args);
			} finally {
				// Keeps the YuvImage wrapper reachable for the same reason as in the Bitmap
				// overload.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Register attribute on the Bitmap getter names this method. The runtime calls it to
		/// get the delegate that routes Java's getBitmap to a managed override.
		/// </summary>
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the JNI caller, so DoNotTransfer leaves ownership with
			// that caller and only looks up or creates the managed peer.
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is returned to Java as a new local reference, which the JNI caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}

		/// <java-name>
		/// getBitmap
		/// </java-name>
		public unsafe virtual global::Android.Graphics.Bitmap? Bitmap {
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				// The id must match the Java method's name and descriptor exactly, otherwise the
				// method lookup fails when the getter runs.
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so this
				// getter keeps no reference of its own. If a peer already exists for that Java
				// object, GetObject can return it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Same routing as n_GetBitmap, but the int result goes back to Java directly with no
		/// reference to create.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}

		/// <java-name>
		/// getHeight
		/// </java-name>
		public unsafe virtual int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				// A primitive result needs no reference cleanup, unlike the object getters. The
				// value is read from Java on every access and is not cached here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Serves Java's getWidth for a managed override, in the same way as n_GetHeight.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}

		/// <java-name>
		/// getWidth
		/// </java-name>
		public unsafe virtual int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				// Same as Height: it reads a Java int on every access.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetYuvImageHandler ()
		{
			if (cb_getYuvImage == null)
				cb_getYuvImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetYuvImage);
			return cb_getYuvImage;
		}

		/// <summary>
		/// Like n_GetBitmap, but it returns the frame's YuvImage as a new local reference.
		/// </summary>
		static IntPtr n_GetYuvImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.YuvImage);
		}

		/// <java-name>
		/// getYuvImage
		/// </java-name>
		public unsafe virtual global::Android.Graphics.YuvImage? YuvImage {
			[global::Android.Runtime.Register ("getYuvImage", "()Landroid/graphics/YuvImage;", "GetGetYuvImageHandler")]
			get {
				const string __id = "getYuvImage.()Landroid/graphics/YuvImage;";
				// Same shape as the Bitmap getter, using the YuvImage descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.YuvImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every id string in the class is resolved
		/// through this table. Apart from the cb_ delegates, which start as null, no other static
		/// field needs initializing before it, so its place at the end is harmless.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanFrame", typeof (TorrelioScanFrame));
	}

	/// <java-name>
	/// com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions", DoNotGenerateAcw=true)]
	public class TorrelioScanFrameOptions : global::Java.Lang.Object {

		/// <summary>
		/// Callback delegates for the four option getters, each created on first request by its
		/// handler.
		/// </summary>
		static System.Delegate? cb_isMultiMode;
		static System.Delegate? cb_isParseResult;
		static System.Delegate? cb_isPhotoMode;
		static System.Delegate? cb_getType;
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. With no public constructor, managed code gets options from Java,
		/// for example from Creator.Create.
		/// </summary>
		protected TorrelioScanFrameOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetIsMultiModeHandler ()
		{
			if (cb_isMultiMode == null)
				cb_isMultiMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMultiMode);
			return cb_isMultiMode;
		}

		static bool n_IsMultiMode (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java caller's object and answers isMultiMode with
			// that peer's IsMultiMode property.
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMultiMode;
		}

		/// <java-name>
		/// isMultiMode
		/// </java-name>
		public unsafe virtual bool IsMultiMode {
			[global::Android.Runtime.Register ("isMultiMode", "()Z", "GetIsMultiModeHandler")]
			get {
				const string __id = "isMultiMode.()Z";
				// JNI booleans arrive here as a managed bool, so the value needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsParseResultHandler ()
		{
			if (cb_isParseResult == null)
				cb_isParseResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsParseResult);
			return cb_isParseResult;
		}

		static bool n_IsParseResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's isParseResult to the managed property, as n_IsMultiMode does.
			return __this.IsParseResult;
		}

		/// <java-name>
		/// isParseResult
		/// </java-name>
		public unsafe virtual bool IsParseResult {
			[global::Android.Runtime.Register ("isParseResult", "()Z", "GetIsParseResultHandler")]
			get {
				const string __id = "isParseResult.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsPhotoModeHandler ()
		{
			if (cb_isPhotoMode == null)
				cb_isPhotoMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPhotoMode);
			return cb_isPhotoMode;
		}

		static bool n_IsPhotoMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's isPhotoMode to the managed property, as n_IsMultiMode does.
			return __this.IsPhotoMode;
		}

		/// <java-name>
		/// isPhotoMode
		/// </java-name>
		public unsafe virtual bool IsPhotoMode {
			[global::Android.Runtime.Register ("isPhotoMode", "()Z", "GetIsPhotoModeHandler")]
			get {
				const string __id = "isPhotoMode.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Serves Java's getType through the Type property. Despite its name, it has no link to
		/// object.GetType.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}

		/// <java-name>
		/// getType
		/// </java-name>
		public unsafe virtual int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Returns the Java int unchanged; nothing in this binding maps it to named values.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Member table for the options class; the four getter ids are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions", typeof (TorrelioScanFrameOptions));

		/// <java-name>
		/// com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator
		/// </java-name>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator", DoNotGenerateAcw=true)]
		public class Creator : global::Java.Lang.Object {

			/// <summary>
			/// Delegates for the builder's callbacks: create and the four setters.
			/// </summary>
			static System.Delegate? cb_create;
			static System.Delegate? cb_setTorrelioScanTypes_IarrayI;
			static System.Delegate? cb_setMultiMode_Z;
			static System.Delegate? cb_setParseResult_Z;
			static System.Delegate? cb_setPhotoMode_Z;
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, for example one returned from a setter.
			/// </summary>
			protected Creator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means Java activated a managed subclass, so no new Java
				// builder is made.
				if (Handle != IntPtr.Zero)
					return;

				// The "()V" descriptor picks Java's no-argument constructor. With no arguments,
				// nothing has to be kept alive during the call.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed builder for the Java caller and returns the options it creates
				// as a new local reference.
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}

			/// <java-name>
			/// create
			/// </java-name>
			[global::Android.Runtime.Register ("create", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions;", "GetCreateHandler")]
			public unsafe virtual global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions? Create ()
			{
				const string __id = "create.()Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions;";
				// Returns the options object that Java builds from the builder's current settings.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetTorrelioScanTypes_IarrayIHandler ()
			{
				if (cb_setTorrelioScanTypes_IarrayI == null)
					cb_setTorrelioScanTypes_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetTorrelioScanTypes_IarrayI);
				return cb_setTorrelioScanTypes_IarrayI;
			}

			/// <summary>
			/// Java passes the int array as native_p1; only this method reads it, and the ownership
			/// of native_p1 stays with the caller.
			/// </summary>
			static IntPtr n_SetTorrelioScanTypes_IarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The incoming Java array is copied into a managed int[] before the managed method
				// runs. After the call the managed contents are written back, so changes made by
				// SetTorrelioScanTypes reach the Java caller's array.
				int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
				// The returned builder is turned into a local reference before the array
				// copy-back, so the write-back cannot change which result Java receives.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTorrelioScanTypes (p0, p1));
				// When p1 is null there is no managed array to copy from, so this step is skipped.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __ret;
			}

			/// <java-name>
			/// setTorrelioScanTypes
			/// </java-name>
			[global::Android.Runtime.Register ("setTorrelioScanTypes", "(I[I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;", "GetSetTorrelioScanTypes_IarrayIHandler")]
			public unsafe virtual global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator? SetTorrelioScanTypes (int p0, params int[]? p1)
			{
				// Builds a Java int array from p1. With params, a call like SetTorrelioScanTypes(x)
				// passes an empty array, not null. p1 is null only when null is passed explicitly.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				// The Java array built from p1 has to be released whatever happens, so the rest of
				// the call runs under try/finally.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// For example, with p0 = 3 and p1 = {1, 2}, slot 0 holds the int 3 and slot 1
					// holds the handle of a two-element Java array.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Java receives the array itself, not a copy of it, so writes it makes to the
					// array can be read back afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTorrelioScanTypes.(I[I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call the Java array's contents are copied back into p1. If Java
					// sets element 0 of {1, 2} to 5, the caller's p1 becomes {5, 2}.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						// Deletes the array's local reference right away, so repeated calls do not
						// fill the JNI local reference table.
						JNIEnv.DeleteLocalRef (native_p1);
					}
					// Keeps p1 reachable until the copy-back is done.
					global::System.GC.KeepAlive (p1);
				}
			}

			static Delegate GetSetMultiMode_ZHandler ()
			{
				if (cb_setMultiMode_Z == null)
					cb_setMultiMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetMultiMode_Z);
				return cb_setMultiMode_Z;
			}

			static IntPtr n_SetMultiMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Routes Java's setMultiMode to the managed override and returns the resulting
				// builder as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetMultiMode (p0));
			}

			/// <java-name>
			/// setMultiMode
			/// </java-name>
			[global::Android.Runtime.Register ("setMultiMode", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;", "GetSetMultiMode_ZHandler")]
			public unsafe virtual global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator? SetMultiMode (bool p0)
			{
				// Returns a Creator wrapped from Java's result, so calls can chain, for example
				// new Creator().SetMultiMode(true)?.SetPhotoMode(false)?.Create(). The ?. steps
				// are needed because each return type is nullable.
				const string __id = "setMultiMode.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper take over the returned reference. If Java
				// returns the same builder, GetObject can give back the existing peer.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetParseResult_ZHandler ()
			{
				if (cb_setParseResult_Z == null)
					cb_setParseResult_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetParseResult_Z);
				return cb_setParseResult_Z;
			}

			static IntPtr n_SetParseResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Routes Java's setParseResult to the managed override, as n_SetMultiMode_Z does.
				return JNIEnv.ToLocalJniHandle (__this.SetParseResult (p0));
			}

			/// <java-name>
			/// setParseResult
			/// </java-name>
			[global::Android.Runtime.Register ("setParseResult", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;", "GetSetParseResult_ZHandler")]
			public unsafe virtual global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator? SetParseResult (bool p0)
			{
				const string __id = "setParseResult.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Passes p0 as a JNI boolean and returns the builder Java gives back, which allows
				// chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetPhotoMode_ZHandler ()
			{
				if (cb_setPhotoMode_Z == null)
					cb_setPhotoMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetPhotoMode_Z);
				return cb_setPhotoMode_Z;
			}

			static IntPtr n_SetPhotoMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Routes Java's setPhotoMode to the managed override, as n_SetMultiMode_Z does.
				return JNIEnv.ToLocalJniHandle (__this.SetPhotoMode (p0));
			}

			/// <java-name>
			/// setPhotoMode
			/// </java-name>
			[global::Android.Runtime.Register ("setPhotoMode", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;", "GetSetPhotoMode_ZHandler")]
			public unsafe virtual global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator? SetPhotoMode (bool p0)
			{
				const string __id = "setPhotoMode.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same shape as SetMultiMode, using the setPhotoMode descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanFrameOptions.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Nested Java classes are named with $, so the builder's member table uses
			/// TorrelioScanFrameOptions$Creator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanFrameOptions$Creator", typeof (TorrelioScanFrameOptions.Creator));
		}
	}
}
