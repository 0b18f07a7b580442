/*
 * Wraps a Java scan analyzer class and its nested Creator so .NET code can call them through JNI,
 * and so Java can call back into managed overrides. Outgoing calls pass through the static
 * _members table: each wrapper packs its arguments into a stack array of JniArgumentValue, invokes
 * the Java method by its name-and-signature string, and wraps the returned local reference as a
 * managed peer. Incoming calls take the reverse path. A Register attribute names a static
 * Get...Handler, which builds and caches a delegate for an n_ method. That method finds the
 * managed peer for the Java object, converts the arguments, calls the virtual managed method and
 * returns a new local reference. Constructors create a Java object only when no handle is attached
 * yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Galvorio.Torrelio.Ml.Scan
{
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for this type itself, since the Java class already exists and is only
	/// mapped here.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer", DoNotGenerateAcw=true)]
	public class TorrelioScanAnalyzer : global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer {

		/// <summary>
		/// Delegate cache for the Java-to-managed analyseFrame callback; it stays null until
		/// GetAnalyseFrame_..._Handler first runs, and is static, so every instance shares it.
		/// </summary>
		static Delegate? cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		/// <summary>
		/// Delegate cache for the analyzInAsyn callback, filled lazily by its Get...Handler in the
		/// same way.
		/// </summary>
		static Delegate? cb_analyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		/// <summary>
		/// Delegate cache for the destory callback, filled on first request by GetDestoryHandler.
		/// </summary>
		static Delegate? cb_destory;

		/// <summary>
		/// JNI class handle read from the shared _members table; `new` hides the base class's
		/// member of the same name, so code on this type resolves to this Java class rather than
		/// the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reading _members here is safe even on first static access, because the static
				// field initializer runs before any static member body does.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes the base-class invocation machinery resolve
			// method IDs against this Java class instead of the base analyzer's class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the same class handle as class_ref, keeping the legacy threshold properties
			// consistent with JniPeerMembers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, taken from the same _members table so the two
			// cannot disagree.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the peer whether it takes over the
		/// incoming reference or must leave it to the caller.
		/// </summary>
		protected TorrelioScanAnalyzer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TorrelioScanAnalyzer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached to this peer, so creating
			// a second one would leave one of the two unowned; the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() rather than a fixed type, so a managed subclass is created as its own
			// runtime type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle sits between the two creation steps so the peer owns the new local
			// reference (TransferLocalRef) before FinishCreateInstance completes construction.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", "")]
		public unsafe TorrelioScanAnalyzer (global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: if a handle already exists, no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot on the stack holds the single options argument for the Java
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null options object is passed as a null JNI reference, so the Java constructor
				// receives null rather than this call failing on the managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "(Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned, so its handle cannot
				// be released while Java still reads it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the delegate Java uses to reach AnalyseFrame; it is built once and reused on
		/// every later request.
		/// </summary>
		static Delegate GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			// CreateDelegate wraps the n_ method so that exceptions thrown in managed code are
			// handled at the JNI boundary instead of unwinding through native frames.
			if (cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Entry point when Java calls analyseFrame on an object with a managed peer; both incoming
		/// references are borrowed (DoNotTransfer), so nothing here frees them.
		/// </summary>
		static IntPtr n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The ! asserts that the Java object has a managed peer; the lookup reuses the
			// existing peer for that handle.
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference owned by the Java caller; a null
			// SparseArray becomes a null reference.
			return JNIEnv.ToLocalJniHandle ( __this.AnalyseFrame (p0));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::Android.Runtime.Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public unsafe override global::Android.Util.SparseArray? AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			// Managed-to-Java direction of analyseFrame; because the call is virtual on the Java
			// side, Java dispatches to the most derived Java implementation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The name-and-signature string must match the Register attribute exactly; a
				// mismatch makes the method lookup fail at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", this, __args);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the frame alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same lazy, cached pattern as the analyseFrame handler, for the method that returns a
		/// Task.
		/// </summary>
		static Delegate GetAnalyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			if (cb_analyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_analyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AnalyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_analyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Java-to-managed path for analyzInAsyn; the frame is borrowed and the returned Task peer
		/// is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AnalyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.AnalyzInAsyn (p0));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::Android.Runtime.Register ("analyzInAsyn", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "GetAnalyzInAsyn_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task? AnalyzInAsyn (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			// The returned Task is a peer for a Java task object from the hmf tasks package, not a
			// System.Threading.Tasks task, so it cannot be awaited directly.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invoked virtually with the frame as its only argument, laid out exactly as in
				// the analyseFrame wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("analyzInAsyn.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", this, __args);
				// A null Java task comes back as null, so callers must check before attaching
				// listeners.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Supplies the no-argument, void callback delegate for destory, built on first use.
		/// </summary>
		static Delegate GetDestoryHandler ()
		{
			if (cb_destory == null)
				cb_destory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destory);
			return cb_destory;
		}

		/// <summary>
		/// Java-to-managed destory: finds the peer for the Java object and calls the managed
		/// method, with no arguments to convert and no result to return.
		/// </summary>
		static void n_Destory (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Destory ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
		[global::Android.Runtime.Register ("destory", "()V", "GetDestoryHandler")]
		public virtual unsafe void Destory ()
		{
			// No argument array is needed, so null is passed in place of one.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destory.()V", this, null);
		}

		/// <summary>
		/// Shared table binding the Java class name to this managed type; every constructor and
		/// method call above resolves its JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer", typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer));

		/// <summary>
		/// Nested Java class $Creator: its setters return a Creator, so calls can be chained, and
		/// Create produces the analyzer.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator", DoNotGenerateAcw=true)]
		public class Creator : global::Java.Lang.Object {

			/// <summary>
			/// Cached delegate for the create callback, null until GetCreateHandler runs.
			/// </summary>
			static Delegate? cb_create;
			/// <summary>
			/// Cached delegate for the options overload of setTorrelioScanTypes.
			/// </summary>
			static Delegate? cb_setTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_;
			/// <summary>
			/// Cached delegate for the int-and-int-array overload of setTorrelioScanTypes; the two
			/// overloads need separate caches because their JNI signatures differ.
			/// </summary>
			static Delegate? cb_setTorrelioScanTypes_IarrayI;

			/// <summary>
			/// The Creator's own class handle, from its own _members table rather than the outer
			/// class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points base-class machinery at the Creator's table, so method IDs come from the
				// $Creator class.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Creator; this is the form used when Java hands back a builder
			/// that has no managed peer yet.
			/// </summary>
			protected Creator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a Java builder is already attached, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Creator (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same existing-handle guard as above before a Java builder is created from a
				// Context.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Context is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					const string __id = "(Landroid/content/Context;)V";
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Holds the Context until the Java constructor returns, so its handle stays
					// valid throughout.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Builds, on first request, the delegate Java uses to reach Create, and caches it.
			/// </summary>
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Java-to-managed create: the builder reference is borrowed, and the analyzer it
			/// produces is returned as a new local reference.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle ( __this.Create ());
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::Android.Runtime.Register ("create", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer Create ()
			{
				// Asks the Java builder for an analyzer; no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer;", this, null);
				// The ! asserts a non-null analyzer to match the non-nullable return type of
				// Create.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate GetSetTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_Handler ()
			{
				// Lazily creates the delegate for the options overload, following the same pattern
				// as the other handlers.
				if (cb_setTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_ == null)
					cb_setTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_);
				return cb_setTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_;
			}

			/// <summary>
			/// Java callback for the options form of setTorrelioScanTypes; the options argument is
			/// borrowed and may be null.
			/// </summary>
			static IntPtr n_SetTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The builder is looked up as a Creator peer, so a managed subclass receives the
				// call through its override.
				var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Whatever builder the managed method returns, usually the same one for chaining,
				// goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle ( __this.SetTorrelioScanTypes (p0));
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::Android.Runtime.Register ("setTorrelioScanTypes", "(Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator;", "GetSetTorrelioScanTypes_Lcom_galvorio_torrelio_ml_scan_TorrelioScanAnalyzerOptions_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator? SetTorrelioScanTypes (global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions? p0)
			{
				// Options overload in the managed-to-Java direction; null options reach Java as a
				// null reference.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTorrelioScanTypes.(Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator;", this, __args);
					// If Java returns this same builder, the lookup finds the existing peer rather
					// than producing a separate wrapper.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the options object alive for the duration of the Java call.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate GetSetTorrelioScanTypes_IarrayIHandler ()
			{
				// Cached delegate for the array overload; its marshal shape (_JniMarshal_PPIL_L)
				// carries one int and one reference.
				if (cb_setTorrelioScanTypes_IarrayI == null)
					cb_setTorrelioScanTypes_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetTorrelioScanTypes_IarrayI);
				return cb_setTorrelioScanTypes_IarrayI;
			}

			/// <summary>
			/// Java-to-managed array overload: p0 arrives as a plain int, and the int[] arrives as
			/// a borrowed Java array reference.
			/// </summary>
			static IntPtr n_SetTorrelioScanTypes_IarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java int[] into a new managed array, so the managed method works on
				// its own copy and not on Java memory.
				int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetTorrelioScanTypes (p0, p1));
				// After the call, the managed array is written back into the Java array so that
				// changes made by an override reach the Java caller. For example, Java passes [1,
				// 2], an override sets p1[0] = 5, and Java then sees [5, 2]. A null array has
				// nothing to copy back.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				// The result was converted before the copy-back, so the order of the two steps
				// does not affect what Java receives.
				return __ret;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3002:Using method 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(JniNativeMethodRegistrationArguments)' can break functionality when trimming application code.", Justification = "https://github.com/xamarin/java.interop/blob/3b246b90c900d2151581200e091690c74f920cc6/src/Java.Interop/Java.Interop/JniPeerMembers.cs#L86 already has a 'RequiresUnreferencedCode' which has been erroneously \"rejected\" by the Trimmer analyzer.")]
			[global::Android.Runtime.Register ("setTorrelioScanTypes", "(I[I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator;", "GetSetTorrelioScanTypes_IarrayIHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator? SetTorrelioScanTypes (int p0, params int[]? p1)
			{
				// params lets a caller write SetTorrelioScanTypes(1, 2, 3), which gives p0 = 1 and
				// p1 = [2, 3]; NewArray copies p1 into a new Java int[] local reference.
				var p1_ = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					// Slot 0 carries the plain int and slot 1 carries the Java array reference,
					// matching the (I[I) signature.
					__args [1] = new JniArgumentValue (p1_);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTorrelioScanTypes.(I[I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// When p1 is null, there is no Java array to copy back from or to release.
					if (p1 != null) {
						// Copies the Java array back into p1, so changes the Java method made to
						// the array reach the managed caller.
						JNIEnv.CopyArray (p1_, p1);
						// Frees the temporary Java array only after the copy-back, because the
						// copy-back still reads from it.
						JNIEnv.DeleteLocalRef (p1_);
					}
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Shared table for the nested $Creator class, separate from the outer analyzer's
			/// table, so each class resolves its own method IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzer$Creator", typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzer.Creator));
		}
	}
}
