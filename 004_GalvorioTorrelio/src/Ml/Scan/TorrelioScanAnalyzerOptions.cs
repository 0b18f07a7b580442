/*
 * Exposes a Java scan-options object and its nested builder to .NET through JNI. The outer type
 * reads and writes six Java instance fields directly, by field name and JNI type code. The nested
 * Creator forwards each setter to a Java method that returns a Creator, so calls can be chained
 * before Create yields the options object. Each wrapper resolves its Java class once through a
 * static peer-members table shared by all its instances. The static n_ methods and their cached
 * handler delegates form the reverse path, letting Java invoke overrides written in a .NET
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions", DoNotGenerateAcw=true)]
	public class TorrelioScanAnalyzerOptions : global::Java.Lang.Object {

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every field access and class_ref
		/// go through this table, so the string must match the Java class exactly or none of the
		/// lookups below can resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions", typeof (TorrelioScanAnalyzerOptions));

		/// <summary>
		/// Returns the raw JNI class handle, the same value as ThresholdClass. The new modifier
		/// hides the base member of the same name so that this class reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the per-class table, so inherited members resolve
			// against this Java class rather than a base one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this wrapper declares.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer value decides whether this
		/// wrapper takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected TorrelioScanAnalyzerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']/field[@name='errorCheck']"
		[Register ("errorCheck")]
		public bool ErrorCheck {
			// The key joins the Java field name with its JNI type code, Z for boolean. Nothing is
			// cached on the managed side: each get or set reads or writes the live Java field.
			get { return _members.InstanceFields.GetBooleanValue ("errorCheck.Z", this); }
			set { _members.InstanceFields.SetValue ("errorCheck.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']/field[@name='mode']"
		[Register ("mode")]
		public int Mode {
			get { return _members.InstanceFields.GetInt32Value ("mode.I", this); }
			set { _members.InstanceFields.SetValue ("mode.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']/field[@name='parseResult']"
		[Register ("parseResult")]
		public bool ParseResult {
			// A Java boolean field, read and written live like ErrorCheck.
			get { return _members.InstanceFields.GetBooleanValue ("parseResult.Z", this); }
			set { _members.InstanceFields.SetValue ("parseResult.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']/field[@name='photoMode']"
		[Register ("photoMode")]
		public bool PhotoMode {
			// A Java boolean field that is read and written on each access.
			get { return _members.InstanceFields.GetBooleanValue ("photoMode.Z", this); }
			set { _members.InstanceFields.SetValue ("photoMode.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']/field[@name='showGuide']"
		[Register ("showGuide")]
		public bool ShowGuide {
			// A Java boolean field that is read and written on each access.
			get { return _members.InstanceFields.GetBooleanValue ("showGuide.Z", this); }
			set { _members.InstanceFields.SetValue ("showGuide.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions']/field[@name='viewType']"
		[Register ("viewType")]
		public int ViewType {
			// A Java int field with no range check on this side. Any meaning of particular values
			// lives in the Java code.
			get { return _members.InstanceFields.GetInt32Value ("viewType.I", this); }
			set { _members.InstanceFields.SetValue ("viewType.I", this, value); }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']"
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator", DoNotGenerateAcw=true)]
		public class Creator : global::Java.Lang.Object {

			/// <summary>
			/// The builder's own peer table, keyed by the JNI inner-class name, which uses $
			/// between the outer and inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator", typeof (TorrelioScanAnalyzerOptions.Creator));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps an existing Java Creator, with the same ownership rules as the outer type's
			/// matching constructor.
			/// </summary>
			protected Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/constructor[@name='TorrelioScanAnalyzerOptions.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached, so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				// JNI signature of the Java no-argument constructor.
				const string __id = "()V";
				// Creation is split in two. The handle is attached between the steps, so this
				// wrapper is already bound to the Java object when creation finishes. The local
				// reference is transferred so that the wrapper owns it.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Delegate cache for the Java-to-.NET path of create. It stays null until the runtime
			/// first asks for the handler.
			/// </summary>
			static global::System.Delegate cb_create;
#pragma warning disable 0169
			static global::System.Delegate GetCreateHandler ()
			{
				// The delegate is built lazily on first request and then reused for later
				// requests.
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Entry point when Java calls create on an object backed by a .NET subclass. It finds
			/// the managed wrapper without taking ownership of the Java reference, calls the
			/// virtual Create so an override runs, and returns the result as a fresh local
			/// reference for Java.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Create ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='create' and count(parameter)=0]"
			// Return type match method.
			[Register ("create", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions Create ()
			{
				// Method name plus JNI signature, used to find the Java method. The L...; form
				// names the returned class.
				const string __id = "create.()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;";
				// Calls the Java create virtually. The returned local reference is handed to
				// GetObject with ownership, and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the Java-to-.NET path of setErrorCheck, filled on first request.
			/// </summary>
			static global::System.Delegate cb_setErrorCheck_Z;
#pragma warning disable 0169
			static global::System.Delegate GetSetErrorCheck_ZHandler ()
			{
				if (cb_setErrorCheck_Z == null)
					cb_setErrorCheck_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetErrorCheck_Z);
				return cb_setErrorCheck_Z;
			}

			/// <summary>
			/// Routes a Java call of setErrorCheck to the managed override and returns its Creator
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetErrorCheck_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetErrorCheck (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='setErrorCheck' and count(parameter)=1 and parameter[1][@type='boolean']]"
			// Return type match method.
			[Register ("setErrorCheck", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetErrorCheck_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetErrorCheck (bool p0)
			{
				// The Z in the signature is the boolean argument. The return type is the Creator
				// itself, which is what allows chaining.
				const string __id = "setErrorCheck.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
				// A single argument slot on the stack is enough. It avoids a heap allocation and
				// is gone when the method returns.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Returns whatever Creator the Java method hands back, so callers can chain
				// further setters on the result.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the two-argument setter, whose marshal signature carries an int
			/// and an object reference, the array.
			/// </summary>
			static global::System.Delegate cb_setTorrelioScanTypes_IarrayI;
#pragma warning disable 0169
			static global::System.Delegate GetSetTorrelioScanTypes_IarrayIHandler ()
			{
				if (cb_setTorrelioScanTypes_IarrayI == null)
					cb_setTorrelioScanTypes_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetTorrelioScanTypes_IarrayI);
				return cb_setTorrelioScanTypes_IarrayI;
			}

			/// <summary>
			/// Java-to-.NET path for the array setter. It works on a managed copy of the Java
			/// array.
			/// </summary>
			static IntPtr n_SetTorrelioScanTypes_IarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Makes a managed int[] copy of the Java array. A null Java array yields null
				// here.
				int[] p1 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
				// Calls the override first. The array must be copied back only after it returns so
				// that any changes it made are included.
				IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTorrelioScanTypes (p0, p1));
				// Copies the managed array back into the Java array so the Java caller sees edits.
				// For example, if Java passes {1, 2} and the override sets p1[0] = 5, Java ends
				// with {5, 2}. When the array is null, the copy is skipped.
				if (p1 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='setTorrelioScanTypes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
			[Register ("setTorrelioScanTypes", "(I[I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetTorrelioScanTypes_IarrayIHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetTorrelioScanTypes (int p0, params int[] p1)
			{
				// Copies p1 into a new Java int array. Because of params, SetTorrelioScanTypes(3)
				// passes an empty array rather than null, while an explicit null becomes a null
				// Java reference.
				var p1_ = JNIEnv.NewArray (p1);
				try {
					const string __id = "setTorrelioScanTypes.(I[I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1_);
					// The Java call gets the int and the Java copy of the array, not the managed
					// array itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs in finally, so even if the Java call throws, the Java array is copied
					// back into p1 and its local reference is released. Releasing it keeps
					// repeated calls from piling up local references.
					if (p1 != null) {
						JNIEnv.CopyArray (p1_, p1);
						JNIEnv.DeleteLocalRef (p1_);
					}
					// Keeps p1 reachable until the copy-back has finished.
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cache for the Java-to-.NET path of setParseResult.
			/// </summary>
			static global::System.Delegate cb_setParseResult_Z;
#pragma warning disable 0169
			static global::System.Delegate GetSetParseResult_ZHandler ()
			{
				if (cb_setParseResult_Z == null)
					cb_setParseResult_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetParseResult_Z);
				return cb_setParseResult_Z;
			}

			/// <summary>
			/// Routes a Java call of setParseResult to the managed override and converts the
			/// returned Creator into a local reference.
			/// </summary>
			static IntPtr n_SetParseResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetParseResult (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='setParseResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			// Return type match method.
			[Register ("setParseResult", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetParseResult_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetParseResult (bool p0)
			{
				// Boolean argument, returns the Creator, in the same chaining shape as
				// SetErrorCheck.
				const string __id = "setParseResult.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes the Java setter virtually and wraps the returned Creator, taking
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the Java-to-.NET path of setPhotoMode.
			/// </summary>
			static global::System.Delegate cb_setPhotoMode_Z;
#pragma warning disable 0169
			static global::System.Delegate GetSetPhotoMode_ZHandler ()
			{
				if (cb_setPhotoMode_Z == null)
					cb_setPhotoMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetPhotoMode_Z);
				return cb_setPhotoMode_Z;
			}

			/// <summary>
			/// Java-to-.NET path for setPhotoMode. It looks up the wrapper without taking ownership
			/// and calls the possibly overridden method.
			/// </summary>
			static IntPtr n_SetPhotoMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetPhotoMode (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='setPhotoMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			// Return type match method.
			[Register ("setPhotoMode", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetPhotoMode_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetPhotoMode (bool p0)
			{
				// Boolean argument passed in a single stack slot. The Creator comes back for
				// chaining.
				const string __id = "setPhotoMode.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the Java-to-.NET path of setShowGuide.
			/// </summary>
			static global::System.Delegate cb_setShowGuide_Z;
#pragma warning disable 0169
			static global::System.Delegate GetSetShowGuide_ZHandler ()
			{
				if (cb_setShowGuide_Z == null)
					cb_setShowGuide_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetShowGuide_Z);
				return cb_setShowGuide_Z;
			}

			/// <summary>
			/// Java-to-.NET path for setShowGuide, built the same way as the other boolean setters.
			/// </summary>
			static IntPtr n_SetShowGuide_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetShowGuide (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='setShowGuide' and count(parameter)=1 and parameter[1][@type='boolean']]"
			// Return type match method.
			[Register ("setShowGuide", "(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetShowGuide_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetShowGuide (bool p0)
			{
				// Same call shape as the other boolean setters. Only the method name differs.
				const string __id = "setShowGuide.(Z)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for setViewType. The marshal signature takes one int and returns an
			/// object reference.
			/// </summary>
			static global::System.Delegate cb_setViewType_I;
#pragma warning disable 0169
			static global::System.Delegate GetSetViewType_IHandler ()
			{
				if (cb_setViewType_I == null)
					cb_setViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetViewType_I);
				return cb_setViewType_I;
			}

			/// <summary>
			/// Java-to-.NET path for setViewType. The int is passed straight through to the managed
			/// override.
			/// </summary>
			static IntPtr n_SetViewType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetViewType (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScanAnalyzerOptions.Creator']/method[@name='setViewType' and count(parameter)=1 and parameter[1][@type='int']]"
			// Return type match method.
			[Register ("setViewType", "(I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetViewType_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetViewType (int p0)
			{
				const string __id = "setViewType.(I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes the Java setter and wraps the returned Creator. A null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
