/*
 * Exposes two Java device-control classes, one for a serial RS232 link and one for a PSAM
 * controller, to managed code over JNI. Each managed method passes a Java name-and-signature key
 * and its marshalled arguments to a static JniPeerMembers table, which makes the Java call. Fields
 * are read and written through the same table. Each overridable method also has a static n_ method
 * for the reverse direction: it wraps Java handles as managed objects and calls the virtual
 * member, and a lazily cached delegate makes it available to the runtime. Byte arrays are copied
 * into a new Java array before a call and copied back afterwards, so changes made on either side
 * reach the caller. Rs232_Open takes a callback interface with one byte-array method, and a nested
 * invoker class wraps Java implementations of that interface so managed code can call them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Rs232 {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']"
	[global::Android.Runtime.Register ("android/jb/rs232/RS232Controller", DoNotGenerateAcw=true)]
	public class RS232Controller : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "RS232Controller";
		/// <summary>
		/// Cached delegate for n_Rs232_Close. It stays null until the runtime first asks for the
		/// handler named in the Register attribute on Rs232_Close, and is reused after that.
		/// </summary>
		static Delegate cb_Rs232_Close;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute below. The runtime calls
		/// it to bind the Java method to n_Rs232_Close when a managed subclass overrides
		/// Rs232_Close.
		/// </summary>
		static Delegate GetRs232_CloseHandler ()
		{
			if (cb_Rs232_Close == null)
				cb_Rs232_Close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Rs232_Close);
			return cb_Rs232_Close;
		}

		/// <summary>
		/// Entry point Java uses to reach a managed override. DoNotTransfer leaves the JNI
		/// reference owned by the Java caller, so the lookup neither deletes nor keeps it.
		/// </summary>
		static void n_Rs232_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Rs232.RS232Controller __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Rs232_Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']/method[@name='Rs232_Close' and count(parameter)=0]"
		[Register ("Rs232_Close", "()V", "GetRs232_CloseHandler")]
		public virtual unsafe void Rs232_Close ()
		{
			// Key that _members resolves to a Java method id. ()V means no parameters and a void
			// return, and it must match the Java declaration or the lookup fails.
			const string __id = "Rs232_Close.()V";
			try {
				// Passes a null argument pointer because the Java method takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']/field[@name='versionFile']"
		[Register ("versionFile")]
		public global::Java.IO.File VersionFile {
			get {
				const string __id = "versionFile.Ljava/io/File;";
				// GetObjectValue returns a new local reference to the File stored in the Java
				// field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives that local reference to the wrapper, which then releases
				// it. A Java null yields null despite the ! annotation.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "versionFile.Ljava/io/File;";
				// Makes a temporary local JNI reference for the managed File wrapper so it can be
				// stored in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					// Once stored, the Java field holds its own reference. The temporary local
					// reference is therefore deleted here, even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_Rs232_Open_…, created on first request by the connector below and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_Handler ()
		{
			if (cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_ == null)
				cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIICILL_V) n_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_);
			return cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for Rs232_Open. The four primitive arguments arrive unchanged,
		/// while the callback and context arrive as JNI handles that are wrapped before the virtual
		/// call. A Java char is 16 bits, the same as the C# char e.
		/// </summary>
		static void n_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int baud, int bits, char e, int stopBits, IntPtr native_l, IntPtr native_context)
		{
			global::Android.JB.Rs232.RS232Controller __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ICallback's Register attribute names ICallbackInvoker, so a callback written in Java
			// is wrapped by that invoker here.
			global::Android.JB.Rs232.RS232Controller.ICallback? l = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller.ICallback> (native_l, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.Rs232_Open (baud, bits, e, stopBits, l, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']/method[@name='Rs232_Open' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='android.jb.rs232.RS232Controller.Callback'] and parameter[6][@type='android.content.Context']]"
		[Register ("Rs232_Open", "(IICILandroid/jb/rs232/RS232Controller$Callback;Landroid/content/Context;)V", "GetRs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_Handler")]
		public virtual unsafe void Rs232_Open (int baud, int bits, char e, int stopBits, global::Android.JB.Rs232.RS232Controller.ICallback? l, global::Android.Content.Context? context)
		{
			const string __id = "Rs232_Open.(IICILandroid/jb/rs232/RS232Controller$Callback;Landroid/content/Context;)V";
			try {
				// Six argument slots on the stack, used only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (baud);
				__args [1] = new JniArgumentValue (bits);
				__args [2] = new JniArgumentValue (e);
				__args [3] = new JniArgumentValue (stopBits);
				// A null callback or context is sent as a zero handle, which Java receives as
				// null.
				__args [4] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
				__args [5] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so the handles read
				// above stay valid while Java uses them.
				global::System.GC.KeepAlive (l);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for n_Rs232_Write_arrayB, filled on first request by the connector
		/// below.
		/// </summary>
		static Delegate cb_Rs232_Write_arrayB;
#pragma warning disable 0169
		static Delegate GetRs232_Write_arrayBHandler ()
		{
			if (cb_Rs232_Write_arrayB == null)
				cb_Rs232_Write_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Rs232_Write_arrayB);
			return cb_Rs232_Write_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for Rs232_Write. The Java array is copied into a new managed array
		/// before the override runs and copied back afterwards, so bytes changed by the override
		/// are visible to the Java caller.
		/// </summary>
		static void n_Rs232_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Android.JB.Rs232.RS232Controller __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.Rs232_Write (data);
			// A null Java array gives null here, and then the copy-back is skipped.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']/method[@name='Rs232_Write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("Rs232_Write", "([B)V", "GetRs232_Write_arrayBHandler")]
		public virtual unsafe void Rs232_Write (byte[] data)
		{
			const string __id = "Rs232_Write.([B)V";
			// Copies data into a new Java byte array held by a local reference. For example, a
			// 4-byte managed array becomes a 4-element Java array with the same values.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When data is non-null, the Java array is copied back into data so changes made
				// on the Java side reach the caller, and the local reference is then released.
				// When data is null, both steps are skipped.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the call and the copy-back have finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Each read calls the static Java getInstance and wraps whatever object it returns. The
		/// wrapper takes over the returned local reference.
		/// </summary>
		public unsafe static global::Android.JB.Rs232.RS232Controller Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.rs232']/class[@name='RS232Controller']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Landroid/jb/rs232/RS232Controller;", "")]
			get {
				const string __id = "getInstance.()Landroid/jb/rs232/RS232Controller;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved. ThresholdClass reports it to the
		/// Java.Lang.Object base.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this binding type stands for.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/rs232/RS232Controller", typeof (RS232Controller));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes over javaReference. It is the only constructor, so callers outside a
		/// subclass get an instance through Instance.
		/// </summary>
		protected RS232Controller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.jb.rs232']/interface[@name='RS232Controller.Callback']"
		[Register ("android/jb/rs232/RS232Controller$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, global::Android.JB.Rs232.RS232Controller.ICallback {
			/// <summary>
			/// Cached delegate for n_RS232_Read_arrayB, created on first request by its connector.
			/// </summary>
			static Delegate cb_RS232_Read_arrayB;
			/// <summary>
			/// Class of the Callback interface itself, used only by Validate. The per-instance
			/// class_ref below is the wrapped object's own class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is taken in the
			/// constructor and released in Dispose, and method ids are looked up on it.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method id for RS232_Read, looked up on the first call and reused while class_ref is
			/// held.
			/// </summary>
			IntPtr id_RS232_Read_arrayB;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's own class rather than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as ICallback through the runtime's peer lookup. The new modifier
			/// hides the base GetObject.
			/// </summary>
			public static new global::Android.JB.Rs232.RS232Controller.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller.ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement Callback
			/// is rejected with an InvalidCastException that names both types, before any wrapper
			/// state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.jb.rs232.RS232Controller.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once. Zeroing it makes a second
				// Dispose skip the delete, and the base class then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle first. Then a local class reference from GetObjectClass
			/// is promoted to a global one, which outlives the current JNI frame, and the local
			/// reference is deleted at once.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetRS232_Read_arrayBHandler ()
			{
				// Creates the delegate for n_RS232_Read_arrayB on first request and reuses it
				// afterwards.
				if (cb_RS232_Read_arrayB == null)
					cb_RS232_Read_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RS232_Read_arrayB);
				return cb_RS232_Read_arrayB;
			}

			/// <summary>
			/// Java-to-managed path for RS232_Read on a managed ICallback. The Java array is copied
			/// in, the method runs, and the bytes are copied back into the Java array.
			/// </summary>
			static void n_RS232_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.JB.Rs232.RS232Controller.ICallback __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
				__this.RS232_Read (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.rs232']/interface[@name='RS232Controller.Callback']/method[@name='RS232_Read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			public unsafe void RS232_Read (byte[] p0)
			{
				// Looks up the method id on the first call only, using the object's own class.
				if (id_RS232_Read_arrayB == IntPtr.Zero)
					id_RS232_Read_arrayB = JNIEnv.GetMethodID (class_ref, "RS232_Read", "([B)V");
				// Makes a fresh Java copy of p0 to pass as the argument.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Calls through the object's handle, so the Java implementation of RS232_Read
				// runs.
				JNIEnv.CallVoidMethod (Handle, id_RS232_Read_arrayB, __args);
				// Copies any changes back into p0 and frees the local reference. For a null p0,
				// both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/rs232/RS232Controller$Callback", typeof (global::Android.JB.Rs232.RS232Controller.ICallbackInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.jb.rs232']/interface[@name='RS232Controller.Callback']"
		[Register ("android/jb/rs232/RS232Controller$Callback", "", "Android.JB.Rs232.RS232Controller/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.rs232']/interface[@name='RS232Controller.Callback']/method[@name='RS232_Read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("RS232_Read", "([B)V", "GetRS232_Read_arrayBHandler:Android.JB.Rs232.RS232Controller/ICallbackInvoker, DraneRex")]
			void RS232_Read (byte[]? p0);

		}
	}
}
namespace Android.JB.Psam {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']"
	[global::Android.Runtime.Register ("android/jb/psam/PsamController", DoNotGenerateAcw=true)]
	public class PsamController : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "PsamController";

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/field[@name='hardwareVersion']"
		[Register ("hardwareVersion")]
		public int HardwareVersion {
			get {
				// An int field is read and written by value, so no JNI reference needs releasing
				// in either accessor.
				const string __id = "hardwareVersion.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "hardwareVersion.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Cached delegate for n_Psam_Close, created by the connector below on first request.
		/// </summary>
		static Delegate cb_Psam_Close;
#pragma warning disable 0169
		static Delegate GetPsam_CloseHandler ()
		{
			if (cb_Psam_Close == null)
				cb_Psam_Close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Psam_Close);
			return cb_Psam_Close;
		}

		/// <summary>
		/// Java-to-managed path for Psam_Close. It wraps the Java object without taking over its
		/// reference and calls the virtual method.
		/// </summary>
		static void n_Psam_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Psam_Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/method[@name='Psam_Close' and count(parameter)=0]"
		[Register ("Psam_Close", "()V", "GetPsam_CloseHandler")]
		public virtual unsafe void Psam_Close ()
		{
			// No-argument, void-returning Java method. A null argument pointer is passed below.
			const string __id = "Psam_Close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/field[@name='mInputStream']"
		[Register ("mInputStream")]
		public global::System.IO.Stream MInputStream {
			get {
				// Java InputStream field exposed as a System.IO.Stream. FromJniHandle wraps the
				// stream and takes over the local reference that GetObjectValue returns.
				const string __id = "mInputStream.Ljava/io/InputStream;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mInputStream.Ljava/io/InputStream;";
				// InputStreamAdapter turns the managed Stream into a local reference to a Java
				// InputStream. That reference is deleted once the field holds it.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/field[@name='mOutputStream']"
		[Register ("mOutputStream")]
		public global::System.IO.Stream MOutputStream {
			get {
				// Same pattern as MInputStream, for a Java OutputStream wrapped by
				// OutputStreamInvoker.
				const string __id = "mOutputStream.Ljava/io/OutputStream;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mOutputStream.Ljava/io/OutputStream;";
				// OutputStreamAdapter gives a temporary local reference, deleted after SetValue.
				IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/field[@name='mSerialPort']"
		[Register ("mSerialPort")]
		protected global::Android_serialport_api.SerialPort MSerialPort {
			get {
				// Protected, so only subclasses can read or replace the Java SerialPort object
				// held in this field.
				const string __id = "mSerialPort.Landroid_serialport_api/SerialPort;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPort> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mSerialPort.Landroid_serialport_api/SerialPort;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_Psam_Open_…, filled on first request.
		/// </summary>
		static Delegate cb_Psam_Open_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetPsam_Open_Landroid_content_Context_Handler ()
		{
			if (cb_Psam_Open_Landroid_content_Context_ == null)
				cb_Psam_Open_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Psam_Open_Landroid_content_Context_);
			return cb_Psam_Open_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for Psam_Open. The context handle is wrapped without taking
		/// ownership before the virtual call.
		/// </summary>
		static void n_Psam_Open_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.Psam_Open (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/method[@name='Psam_Open' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("Psam_Open", "(Landroid/content/Context;)V", "GetPsam_Open_Landroid_content_Context_Handler")]
		public virtual unsafe void Psam_Open (global::Android.Content.Context? context)
		{
			const string __id = "Psam_Open.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps context reachable until the Java call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for n_Psam_Read, filled on first request.
		/// </summary>
		static Delegate cb_Psam_Read;
#pragma warning disable 0169
		static Delegate GetPsam_ReadHandler ()
		{
			if (cb_Psam_Read == null)
				cb_Psam_Read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Psam_Read);
			return cb_Psam_Read;
		}

		/// <summary>
		/// For a managed override, the returned managed array is copied into a new Java array, and
		/// that array's local reference is returned to Java.
		/// </summary>
		static IntPtr n_Psam_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Psam_Read ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/method[@name='Psam_Read' and count(parameter)=0]"
		[Register ("Psam_Read", "()[B", "GetPsam_ReadHandler")]
		public virtual unsafe byte[] Psam_Read ()
		{
			// ()[B means no parameters and a byte-array return.
			const string __id = "Psam_Read.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java array into a new managed byte[]. TransferLocalRef
				// releases the Java reference, and a Java null return gives null despite the !
				// annotation.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_Psam_Write_arrayB, filled on first request.
		/// </summary>
		static Delegate cb_Psam_Write_arrayB;
#pragma warning disable 0169
		static Delegate GetPsam_Write_arrayBHandler ()
		{
			if (cb_Psam_Write_arrayB == null)
				cb_Psam_Write_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Psam_Write_arrayB);
			return cb_Psam_Write_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for Psam_Write. command is copied in, the override runs, and any
		/// changed bytes are copied back into the Java array.
		/// </summary>
		static void n_Psam_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.Psam_Write (command);
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/method[@name='Psam_Write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("Psam_Write", "([B)V", "GetPsam_Write_arrayBHandler")]
		public virtual unsafe void Psam_Write (byte[] command)
		{
			const string __id = "Psam_Write.([B)V";
			// Copies command into a new Java byte array for the call.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When command is non-null, Java-side changes are copied back into it and the
				// local reference is freed. When command is null, both steps are skipped.
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/constructor[@name='PsamController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PsamController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is created for the runtime type of this. SetHandle attaches the
			// returned local reference to the wrapper before FinishCreateInstance completes the
			// creation.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each read calls the static Java getInstance. Unlike RS232Controller, this class also has
		/// a public constructor that creates a separate Java object.
		/// </summary>
		public unsafe static global::Android.JB.Psam.PsamController Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.psam']/class[@name='PsamController']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Landroid/jb/psam/PsamController;", "")]
			get {
				const string __id = "getInstance.()Landroid/jb/psam/PsamController;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			// Handle of the Java PsamController class resolved by _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this binding type stands for.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/psam/PsamController", typeof (PsamController));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes over javaReference.
		/// </summary>
		protected PsamController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
