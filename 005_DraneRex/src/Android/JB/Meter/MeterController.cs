/*
 * Binds the Java class android/jb/meter/MeterController. Instance returns the object from Java
 * getInstance, Meter_Open passes five primitive values plus a callback and a Context to Java,
 * WriteCommand sends a byte array, Meter_GetType returns a Java boolean and Meter_Close makes a
 * call with no arguments. The protected properties MOutputStream and MSerialPort read and write
 * the Java object's fields directly on every access instead of caching them. The callback type is
 * the nested ICallback interface. A managed implementation receives Java's Meter_Read calls
 * through the handler on ICallbackInvoker, while a Java implementation reaching managed code is
 * wrapped in ICallbackInvoker, which forwards Meter_Read to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']"
namespace Android.JB.Meter {
	[global::Android.Runtime.Register ("android/jb/meter/MeterController", DoNotGenerateAcw=true)]
	public class MeterController : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/field[@name='METER_485']"
		[Register ("METER_485")]
		public const int Meter485 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/field[@name='METER_Infrared']"
		[Register ("METER_Infrared")]
		public const int METERInfrared = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "RS232Controller";

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/field[@name='mOutputStream']"
		[Register ("mOutputStream")]
		protected global::System.IO.Stream MOutputStream {
			get {
				var __id = "mOutputStream.Ljava/io/OutputStream;";
				// GetObjectValue returns a local reference to the field's Java OutputStream.
				// OutputStreamInvoker then presents it as a System.IO.Stream and, with
				// TransferLocalRef, takes over that reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				var __rm = global::Android.Runtime.OutputStreamInvoker.FromJniHandle ((__v).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm!;
			}
			set {
				var __id = "mOutputStream.Ljava/io/OutputStream;";
				// OutputStreamAdapter converts the managed Stream into a local reference to a Java
				// OutputStream that can be stored in the field.
				IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the stored object, so the local
					// one is released right away, also when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/field[@name='mSerialPort']"
		[Register ("mSerialPort")]
		protected global::Android_serialport_api.SerialPort? MSerialPort {
			get {
				var __id = "mSerialPort.Landroid_serialport_api/SerialPort;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject reuses or creates the managed SerialPort wrapper for the field's Java
				// object and takes over the local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			set {
				var __id = "mSerialPort.Landroid_serialport_api/SerialPort;";
				// ToLocalJniHandle yields a new local reference to value's Java object, which is
				// deleted in finally once SetValue has stored it.
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Declared after class_ref, but as a static field initializer it is still set before any
		/// static member of this class runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/meter/MeterController", typeof (MeterController));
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

		protected MeterController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/constructor[@name='MeterController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MeterController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this peer. Otherwise the
			// three steps below must stay in this order, so the handle is set before construction
			// finishes.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Android.JB.Meter.MeterController Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Landroid/jb/meter/MeterController;", "")]
			get {
				// Every read calls the static Java getInstance again, and the wrapper that comes
				// back owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Meter.MeterController> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/meter/MeterController;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_Meter_Close;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and kept in a static field so JNI can keep calling it. The
		/// same pattern repeats for every handler in this class.
		/// </summary>
		static Delegate GetMeter_CloseHandler ()
		{
			if (cb_Meter_Close is null)
				cb_Meter_Close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Meter_Close);
			return cb_Meter_Close;
		}

		static void n_Meter_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Meter.MeterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Meter_Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/method[@name='Meter_Close' and count(parameter)=0]"
		[Register ("Meter_Close", "()V", "GetMeter_CloseHandler")]
		public virtual unsafe void Meter_Close ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Meter_Close.()V", this, null);
		}

		static Delegate? cb_Meter_GetType;
#pragma warning disable 0169
		static Delegate GetMeter_GetTypeHandler ()
		{
			if (cb_Meter_GetType is null)
				cb_Meter_GetType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Meter_GetType);
			return cb_Meter_GetType;
		}

		/// <summary>
		/// The C# bool result goes back to Java as the boolean of signature ()Z.
		/// </summary>
		static bool n_Meter_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Meter.MeterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Meter_GetType ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/method[@name='Meter_GetType' and count(parameter)=0]"
		[Register ("Meter_GetType", "()Z", "GetMeter_GetTypeHandler")]
		public virtual unsafe bool Meter_GetType ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meter_GetType.()Z", this, null);
		}

		static Delegate? cb_Meter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetMeter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_Handler ()
		{
			if (cb_Meter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_ is null)
				cb_Meter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIICILL_V) n_Meter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_);
			return cb_Meter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_;
		}

		/// <summary>
		/// Java passes the five primitives unchanged, in signature order. Only the two object
		/// arguments need converting to managed wrappers.
		/// </summary>
		static void n_Meter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int type, int brz, int bits, char e, int stop, IntPtr native_r, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Meter.MeterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var r = global::Java.Lang.Object.GetObject<global::Android.JB.Meter.MeterController.ICallback> (native_r, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Meter_Open (type, brz, bits, e, stop, r, context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/method[@name='Meter_Open' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='char'] and parameter[5][@type='int'] and parameter[6][@type='android.jb.meter.MeterController.Callback'] and parameter[7][@type='android.content.Context']]"
		[Register ("Meter_Open", "(IIICILandroid/jb/meter/MeterController$Callback;Landroid/content/Context;)V", "GetMeter_Open_IIICILandroid_jb_meter_MeterController_Callback_Landroid_content_Context_Handler")]
		public virtual unsafe void Meter_Open (int type, int brz, int bits, char e, int stop, global::Android.JB.Meter.MeterController.ICallback? r, global::Android.Content.Context? context)
		{
			// The key joins the Java method name and its JNI signature. IIICI stands for the three
			// ints, the char and the int, followed by the Callback and Context classes.
			const string __id = "Meter_Open.(IIICILandroid/jb/meter/MeterController$Callback;Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (brz);
				__args [2] = new JniArgumentValue (bits);
				__args [3] = new JniArgumentValue (e);
				__args [4] = new JniArgumentValue (stop);
				// A null callback or context is sent as a zero handle, which Java receives as
				// null.
				__args [5] = new JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				__args [6] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers alive until the Java call returns, so a collection
				// during the call cannot release the handles placed in the argument array.
				GC.KeepAlive (r);
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_writeCommand_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteCommand_arrayBHandler ()
		{
			if (cb_writeCommand_arrayB is null)
				cb_writeCommand_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCommand_arrayB);
			return cb_writeCommand_arrayB;
		}

		/// <summary>
		/// Called from Java when WriteCommand is overridden in managed code. The Java byte array is
		/// copied into a managed array for the override.
		/// </summary>
		static void n_WriteCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_b)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Meter.MeterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? b = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_b, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCommand (b);
			// Copies the managed array back into the Java array so changes made by the override
			// reach the Java caller. With a null array there is nothing to copy.
			if (b != null)
				Android.Runtime.JNIEnv.CopyArray (b, native_b);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/method[@name='writeCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeCommand", "([B)V", "GetWriteCommand_arrayBHandler")]
		public virtual unsafe void WriteCommand (byte[]? b)
		{
			const string __id = "writeCommand.([B)V";
			// Creates a new Java byte array holding a copy of b. The Java method works on that
			// copy, not on b itself.
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copying back makes any writes the Java method made to the array visible in b
				// before the local reference is freed. For a null b, neither step is taken.
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (b);
			}
		}

		[global::Android.Runtime.Register ("android/jb/meter/MeterController$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/meter/MeterController$Callback", typeof (ICallbackInvoker));
			/// <summary>
			/// Reference to the Callback interface class itself, used only by Validate to check
			/// that a handle implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the outer class, this returns the concrete Java class of the wrapped
				// object, held in the instance field class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class, set in the constructor and
			/// released in Dispose. Inside this nested class, the name refers to this field rather
			/// than to the outer static class_ref.
			/// </summary>
			IntPtr class_ref;

			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement Callback is therefore rejected with an InvalidCastException naming its
			/// class, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'android.jb.meter.MeterController.Callback'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the class reference once and zeroes it, so a repeated Dispose does not
				// delete the same global reference twice. base.Dispose then releases the object
				// handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only for the current
				// native call. A global reference is therefore kept for later method lookups, and
				// the local one is freed.
				var t = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef (t);
				JNIEnv.DeleteLocalRef (t);
			}
			static Delegate? cb_Meter_Read_arrayBI;

			static Delegate GetMeter_Read_arrayBIHandler ()
			{
				if (cb_Meter_Read_arrayBI is null)
					cb_Meter_Read_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Meter_Read_arrayBI);
				return cb_Meter_Read_arrayBI;
			}

			/// <summary>
			/// Called from Java when a managed class implements ICallback. The Java byte array is
			/// copied into a managed array, Meter_Read runs on the managed implementation, and the
			/// array is copied back so its changes reach Java.
			/// </summary>
			static void n_Meter_Read_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Meter_Read (p0, p1);
				if (p0 != null)
					Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// The method ID is cached per invoker instance because it is resolved against that
			/// instance's own class_ref. It is looked up on the first Meter_Read call and reused
			/// after that.
			/// </summary>
			IntPtr id_Meter_Read_arrayBI;
			public unsafe void Meter_Read (byte[]? p0, int p1)
			{
				if (id_Meter_Read_arrayBI == IntPtr.Zero)
					id_Meter_Read_arrayBI = JNIEnv.GetMethodID (class_ref, "Meter_Read", "([BI)V");
				// Copies p0 into a new Java byte array. The two JValue slots hold that array and
				// p1, in the order of the ([BI)V signature.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Calls through raw JNI on the wrapped handle with the cached method ID, rather
				// than going through _members.
				JNIEnv.CallVoidMethod (Handle, id_Meter_Read_arrayBI, __args);
				// Copies the Java array back into p0 after the call and then frees its local
				// reference. A null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/interface[@name='Callback']"
		[Register ("android/jb/meter/MeterController$Callback", "", "Android.JB.Meter.MeterController/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.meter']/class[@name='MeterController']/interface[@name='Callback']/method[@name='Meter_Read' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
			[Register ("Meter_Read", "([BI)V", "GetMeter_Read_arrayBIHandler:Android.JB.Meter.MeterController/ICallbackInvoker, DraneRex")]
			void Meter_Read (byte[]? p0, int p1);
		}

	}
}
