/*
 * Exposes the Java class android/jb/powersecurity/PowerSecurityController to C# through JNI.
 * Managed calls to Instance, PowerSecurity_Open, PowerSecurity_Close and WriteCommand are sent to
 * the Java methods by their name and signature strings through the shared _members table. The
 * static n_ methods let Java call back into managed overrides of those methods. The Java fields
 * bWriteCardData, mOutputStream and mSerialPort are read and written directly on the Java object.
 * The nested ReceiveListener interface is bridged in both directions: IReceiveListenerInvoker
 * wraps a Java listener so C# can call it, and IReceiveListenerImplementor is a Java-visible
 * object that turns onReceive and showCard calls into EventHandler calls. Byte arrays that cross
 * the boundary are copied into a new array and copied back after the call, so the caller sees any
 * changes the callee made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Powersecurity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.powersecurity']/class[@name='PowerSecurityController']"
	[global::Android.Runtime.Register ("android/jb/powersecurity/PowerSecurityController", DoNotGenerateAcw=true)]
	public class PowerSecurityController : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, created on first request by the matching Get...Handler method
		/// and reused afterwards. Each one wraps an n_ method so Java can dispatch into a managed
		/// override.
		/// </summary>
		static global::System.Delegate? cb_PowerSecurity_Close;
		static global::System.Delegate? cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_;

		static global::System.Delegate? cb_writeCommand_arrayB;

		/// <summary>
		/// Every get and set goes straight to the Java boolean field (Z is the JNI boolean
		/// descriptor). Nothing is cached on the managed side, so each read returns whatever the
		/// Java object holds at that moment.
		/// </summary>
		[global::Android.Runtime.Register ("bWriteCardData")]
		protected bool BWriteCardData {
			get {
				return _members.InstanceFields.GetBooleanValue ("bWriteCardData.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bWriteCardData.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("mOutputStream")]
		public global::System.IO.Stream? MOutputStream {
			get {
				// Reads the Java OutputStream field and wraps it as a managed Stream.
				// TransferLocalRef hands ownership of the local reference from the field read to
				// the wrapper.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("mOutputStream.Ljava/io/OutputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the Stream into a Java OutputStream local reference and stores it in the
				// field. The local reference is deleted in finally, even if the store throws,
				// because the field keeps the Java object reachable from then on.
				var native_value = Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mOutputStream.Ljava/io/OutputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mSerialPort")]
		protected global::Android_serialport_api.SerialPort? MSerialPort {
			get {
				// Returns the managed peer of the Java SerialPort held in the field, and takes
				// ownership of the local reference the read produced.
				return global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPort> (_members.InstanceFields.GetObjectValue ("mSerialPort.Landroid_serialport_api/SerialPort;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Uses the same set pattern as MOutputStream: create a local handle, store it,
				// then delete it whether or not the store succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mSerialPort.Landroid_serialport_api/SerialPort;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class that _members resolves. It is exposed as internal so other
		/// code in the assembly can reach the class.
		/// </summary>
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
			// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
			// managed type this wrapper describes.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected PowerSecurityController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.powersecurity']/class[@name='PowerSecurityController']/constructor[@name='PowerSecurityController' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PowerSecurityController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java object already exists and this wrapper is
			// being bound to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance and FinishCreateInstance together allocate and construct the
				// Java object for GetType(). SetHandle must run between them so that this wrapper
				// owns the returned local reference before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.powersecurity']/class[@name='PowerSecurityController']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Android.JB.Powersecurity.PowerSecurityController Instance {
			[global::Android.Runtime.Register ("getInstance", "()Landroid/jb/powersecurity/PowerSecurityController;", "")]
			get {
				// Calls the static Java getInstance. The null-forgiving operator does not check
				// anything, so a null result from Java comes back as null.
				const string __id = "getInstance.()Landroid/jb/powersecurity/PowerSecurityController;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Named in the Register attribute on PowerSecurity_Close. It supplies the delegate that
		/// Java invokes when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetPowerSecurity_CloseHandler ()
		{
			if (cb_PowerSecurity_Close == null)
				cb_PowerSecurity_Close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PowerSecurity_Close);
			return cb_PowerSecurity_Close;
		}

		static void n_PowerSecurity_Close (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JNI caller, so it is looked up with DoNotTransfer. The
			// virtual call then runs the most derived managed override.
			global::Android.JB.Powersecurity.PowerSecurityController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PowerSecurity_Close ();
		}

		[global::Android.Runtime.Register ("PowerSecurity_Close", "()V", "GetPowerSecurity_CloseHandler")]
		public virtual unsafe void PowerSecurity_Close ()
		{
			const string __id = "PowerSecurity_Close.()V";
			try {
				// InvokeVirtualVoidMethod compares the runtime type with this class. A subclass
				// gets a non-virtual call to the Java method, so a base call from an override does
				// not dispatch straight back into that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetPowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_Handler ()
		{
			if (cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_ == null)
				cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_);
			return cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_;
		}

		static void n_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_l)
		{
			global::Android.JB.Powersecurity.PowerSecurityController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context and listener handles are only borrowed from Java. A zero handle becomes
			// null, and that null is passed through.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener? l = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (native_l, JniHandleOwnership.DoNotTransfer)!;
			__this.PowerSecurity_Open (context, l);
		}

		[global::Android.Runtime.Register ("PowerSecurity_Open", "(Landroid/content/Context;Landroid/jb/powersecurity/PowerSecurityController$ReceiveListener;)V", "GetPowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_Handler")]
		public virtual unsafe void PowerSecurity_Open (global::Android.Content.Context? context, global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener? l)
		{
			const string __id = "PowerSecurity_Open.(Landroid/content/Context;Landroid/jb/powersecurity/PowerSecurityController$ReceiveListener;)V";
			try {
				// Arguments are laid out on the stack in Java parameter order. A null context or
				// listener is sent as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles went into __args, so the managed wrappers are kept alive until
				// the Java call has returned; otherwise the garbage collector could collect a
				// wrapper while Java still uses its handle.
				GC.KeepAlive (context);
				GC.KeepAlive (l);
			}
		}

		static Delegate GetWriteCommand_arrayBHandler ()
		{
			if (cb_writeCommand_arrayB == null)
				cb_writeCommand_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCommand_arrayB);
			return cb_writeCommand_arrayB;
		}

		static void n_WriteCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Android.JB.Powersecurity.PowerSecurityController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed byte[]. After the override runs, its
			// contents are copied back so that changes reach the Java caller. A null Java array
			// gives null, and the copy-back is skipped.
			byte[]? command = (byte[]?) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCommand (command);
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}

		[global::Android.Runtime.Register ("writeCommand", "([B)V", "GetWriteCommand_arrayBHandler")]
		public virtual unsafe void WriteCommand (byte[]? command)
		{
			const string __id = "writeCommand.([B)V";
			// NewArray copies command into a new Java byte[] and gives IntPtr.Zero for null. After
			// the call, the Java contents are copied back: if Java sets element 0 to 5, command[0]
			// is 5 on return.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null array, because a null command
				// produced no Java array to read or free.
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// One table per class that binds the Java class name to this managed type. Every field
		/// access, method call and class handle above looks up its JNI ID through it by the
		/// name-and-signature string.
		/// </summary>
		private static readonly JniPeerMembers _members =
			new XAPeerMembers ("android/jb/powersecurity/PowerSecurityController", typeof (global::Android.JB.Powersecurity.PowerSecurityController));

		// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.powersecurity']/class[@name='PowerSecurityController']/interface[@name='PowerSecurityController.ReceiveListener']"
		[global::Android.Runtime.Register ("android/jb/powersecurity/PowerSecurityController$ReceiveListener", DoNotGenerateAcw = true)]
		internal class IReceiveListenerInvoker : global::Java.Lang.Object, global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener {
			/// <summary>
			/// Global reference to the runtime Java class of the wrapped listener, which can be any
			/// class implementing ReceiveListener. Method IDs are looked up against it; it is
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement ReceiveListener is rejected with an InvalidCastException that names its
			/// actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.jb.powersecurity.PowerSecurityController.ReceiveListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once. Zeroing it afterwards means a repeated
				// Dispose does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IReceiveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// JNI frame. It is promoted to a global reference and the local one is freed
				// straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onReceive_arrayB;
			/// <summary>
			/// Named by the Register attribute on IReceiveListener.OnReceive. Java uses it to reach
			/// a managed implementation of onReceive.
			/// </summary>
			static Delegate GetOnReceive_arrayBHandler ()
			{
				if (cb_onReceive_arrayB == null)
					cb_onReceive_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceive_arrayB);
				return cb_onReceive_arrayB;
			}

			static void n_OnReceive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same copy-in and copy-back as n_WriteCommand_arrayB, so a managed listener's
				// changes to p0 reach the Java array.
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnReceive (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Method ID looked up on the first OnReceive call and cached for this invoker; zero
			/// means it has not been looked up yet.
			/// </summary>
			IntPtr id_onReceive_arrayB;
			public unsafe void OnReceive (byte[]? p0)
			{
				if (id_onReceive_arrayB == IntPtr.Zero)
					id_onReceive_arrayB = JNIEnv.GetMethodID (class_ref, "onReceive", "([B)V");
				// Java receives a copy of p0, or a null array when p0 is null. After the call the
				// copy is read back into p0 and the local reference is freed.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onReceive_arrayB, __args);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_showCard_II;
			static Delegate GetShowCard_IIHandler ()
			{
				// Named by the Register attribute on IReceiveListener.ShowCard. It lets Java reach
				// a managed showCard.
				if (cb_showCard_II == null)
					cb_showCard_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ShowCard_II);
				return cb_showCard_II;
			}

			static void n_ShowCard_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ShowCard (p0, p1);
			}

			IntPtr id_showCard_II;
			public unsafe void ShowCard (int p0, int p1)
			{
				// Cached the same way as id_onReceive_arrayB. The two ints go by value as JValues,
				// so nothing needs copying back or freeing.
				if (id_showCard_II == IntPtr.Zero)
					id_showCard_II = JNIEnv.GetMethodID (class_ref, "showCard", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_showCard_II, __args);
			}

			/// <summary>
			/// Member table for the listener interface, resolved from the Java interface name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/powersecurity/PowerSecurityController$ReceiveListener", typeof (global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListenerInvoker));
		}


		/// <summary>
		/// Carries the byte array given to OnReceive. P0 returns that same array instance, not a
		/// copy.
		/// </summary>
		public class ReceiveEventArgs : global::System.EventArgs {

			public ReceiveEventArgs (byte[] p0)
			{
				this.p0 = p0;
			}

			byte[] p0;
			public byte[] P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the two ints from showCard unchanged, as P0 and P1.
		/// </summary>
		public class ShowCardEventArgs : global::System.EventArgs {

			public ShowCardEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='android.jb.powersecurity']/interface[@name='PowerSecurityController.ReceiveListener']"
		[Register ("android/jb/powersecurity/PowerSecurityController$ReceiveListener", "", "Android.JB.Powersecurity.PowerSecurityController/IReceiveListenerInvoker")]
				public interface IReceiveListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.powersecurity']/interface[@name='PowerSecurityController.ReceiveListener']/method[@name='onReceive' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("onReceive", "([B)V", "GetOnReceive_arrayBHandler:Android.JB.Powersecurity.PowerSecurityController/IReceiveListenerInvoker, DraneRex")]
			void OnReceive (byte[]? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.powersecurity']/interface[@name='PowerSecurityController.ReceiveListener']/method[@name='showCard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("showCard", "(II)V", "GetShowCard_IIHandler:Android.JB.Powersecurity.PowerSecurityController/IReceiveListenerInvoker, DraneRex")]
			void ShowCard (int p0, int p1);
		}

		/// <summary>
		/// Java-visible listener. Each Java callback raises the matching handler, passing the
		/// sender supplied at construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/android/jb/powersecurity/PowerSecurityController_ReceiveListenerImplementor")]
		internal sealed class IReceiveListenerImplementor : global::Java.Lang.Object, IReceiveListener {

			object sender;

			/// <summary>
			/// Either handler may be null; the callback matching a null handler does nothing.
			/// </summary>
			public EventHandler<ReceiveEventArgs>? OnReceiveHandler;

			public EventHandler<ShowCardEventArgs>? ShowCardHandler;

			public unsafe IReceiveListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor when the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Goes through the JniPeerMembers property, so the Java object that is created is
				// this implementor's Java class, not the outer controller's.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			public void OnReceive (byte[]? p0)
			{
				// The handler is copied to a local before the check, so a handler removed on
				// another thread between the check and the call cannot cause a null invocation. A
				// null p0 is passed into ReceiveEventArgs as null.
				var __h = OnReceiveHandler;
				if (__h != null)
					__h (sender, new ReceiveEventArgs (p0!));
			}

			public void ShowCard (int p0, int p1)
			{
				// Same local-copy pattern. p0 and p1 are passed on exactly as Java sent them.
				var __h = ShowCardHandler;
				if (__h != null)
					__h (sender, new ShowCardEventArgs (p0, p1));
			}

			internal static bool __IsEmpty (IReceiveListenerImplementor value)
			{
				// True only when neither handler is set, meaning no callback would reach any
				// subscriber.
				return value.OnReceiveHandler == null && value.ShowCardHandler == null;
			}
		}
	}
}
