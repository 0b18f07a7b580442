/*
 * Exposes the Java com.honeywell.aidc manager, its device-connection and failure event objects,
 * and its two callback interfaces to .NET through JNI. Each managed method packs its arguments
 * into a JniArgumentValue array and names the Java method with a "name.signature" key that the
 * shared static _members resolves. It then wraps any returned local reference in a managed peer
 * that takes ownership of it. AidcManager has no public constructor: Create hands a Context and an
 * ICreatedCallback to Java, and the callback's OnCreated takes an AidcManager, which is the shown
 * route by which a manager reaches managed code. The nested invoker classes work in both
 * directions, letting Java call managed implementations through the n_ methods and letting managed
 * code call Java-side implementations of the two interfaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
namespace Com.Honeywell.Aidc
{
	/// <summary>Java class that represents the Honeywell Aidc Manager. This object is the entry point for the Aidc API.</summary>
	[global::Android.Runtime.Register("com/honeywell/aidc/AidcManager", DoNotGenerateAcw=true)]
	public sealed class AidcManager : Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class com/honeywell/aidc/AidcManager; every instance
		/// and static call below resolves its method through this one static object, so the class
		/// name here must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/AidcManager", typeof (AidcManager));

		/// <summary>
		/// JNI handle of the Java class itself, held by _members; callers use it but must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes over a local
		/// ref, a global ref, or only borrows the handle.
		/// </summary>
		internal AidcManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public unsafe global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// InvokeAbstractObjectMethod dispatches virtually on the Java object and returns a
				// JNI local reference; null for the argument pointer means the Java method takes
				// no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which releases it; a
				// Java null handle yields a null Context, matching the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='addBarcodeDeviceListener' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.AidcManager.BarcodeDeviceListener']]"
		[Register ("addBarcodeDeviceListener", "(Lcom/honeywell/aidc/AidcManager$BarcodeDeviceListener;)V", "")]
		public unsafe void AddBarcodeDeviceListener (Com.Honeywell.Aidc.AidcManager.IBarcodeDeviceListener? listener)
		{
			const string __id = "addBarcodeDeviceListener.(Lcom/honeywell/aidc/AidcManager$BarcodeDeviceListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, which Java sees as null; a non-null
				// listener must be a Java.Lang.Object peer, or this cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the JNI call returns; without it the
				// GC could collect the peer and release the Java object while Java is still
				// reading the raw handle.
				GC.KeepAlive (listener);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			// close() takes no parameters, so no argument array is built.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.honeywell.aidc.AidcManager.CreatedCallback']]"
		[Register ("create", "(Landroid/content/Context;Lcom/honeywell/aidc/AidcManager$CreatedCallback;)V", "")]
		public static unsafe void Create (global::Android.Content.Context? context, Com.Honeywell.Aidc.AidcManager.ICreatedCallback? callback)
		{
			// Static call with no receiver, so StaticMethods is used and the key is passed inline;
			// nothing is returned here, and the manager reaches managed code through the callback,
			// whose OnCreated takes an AidcManager.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("create.(Landroid/content/Context;Lcom/honeywell/aidc/AidcManager$CreatedCallback;)V", __args);
			} finally {
				// KeepAlive only covers the duration of this call; it does not extend the lifetime
				// of either managed peer beyond it.
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='createBarcodeReader' and count(parameter)=0]"
		[Register ("createBarcodeReader", "()Lcom/honeywell/aidc/BarcodeReader;", "")]
		public unsafe BarcodeReader CreateBarcodeReader ()
		{
			const string __id = "createBarcodeReader.()Lcom/honeywell/aidc/BarcodeReader;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned local reference as a BarcodeReader peer that owns it.
			return global::Java.Lang.Object.GetObject<BarcodeReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='createBarcodeReader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createBarcodeReader", "(Ljava/lang/String;)Lcom/honeywell/aidc/BarcodeReader;", "")]
		public unsafe Com.Honeywell.Aidc.BarcodeReader CreateBarcodeReader (string? scannerName)
		{
			// Converts the .NET string into a Java string local reference, which no peer wraps, so
			// it has to be freed by hand below.
			IntPtr native_scannerName = JNIEnv.NewString (scannerName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerName);
				var __id = "createBarcodeReader.(Ljava/lang/String;)Lcom/honeywell/aidc/BarcodeReader;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Honeywell.Aidc.BarcodeReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not pile up string
				// references in the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_scannerName);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='com.honeywell.Message']]"
		[Register ("execute", "(Lcom/honeywell/Message;)Lcom/honeywell/Message;", "")]
		public unsafe Com.Honeywell.Message? Execute (Com.Honeywell.Message? request)
		{
			const string __id = "execute.(Lcom/honeywell/Message;)Lcom/honeywell/Message;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Sends the Com.Honeywell.Message request and wraps the reply; a null request goes
				// to Java as null, and a null reply handle gives a null result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Honeywell.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (request);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='listBarcodeDevices' and count(parameter)=0]"
		[Register ("listBarcodeDevices", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Honeywell.Aidc.BarcodeReaderInfo>? ListBarcodeDevices ()
		{
			const string __id = "listBarcodeDevices.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned java.util.List handle as an IList of
			// BarcodeReaderInfo, taking ownership of the local reference; a null handle gives
			// null, matching the nullable return.
			return global::Android.Runtime.JavaList<global::Com.Honeywell.Aidc.BarcodeReaderInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='listConnectedBarcodeDevices' and count(parameter)=0]"
		[Register ("listConnectedBarcodeDevices", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Honeywell.Aidc.BarcodeReaderInfo>? ListConnectedBarcodeDevices ()
		{
			const string __id = "listConnectedBarcodeDevices.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same wrapping as ListBarcodeDevices, but it calls the separate Java method
			// listConnectedBarcodeDevices, which has the same signature.
			return global::Android.Runtime.JavaList<global::Com.Honeywell.Aidc.BarcodeReaderInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='removeBarcodeDeviceListener' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.AidcManager.BarcodeDeviceListener']]"
		[Register ("removeBarcodeDeviceListener", "(Lcom/honeywell/aidc/AidcManager$BarcodeDeviceListener;)V", "")]
		public unsafe void RemoveBarcodeDeviceListener (Com.Honeywell.Aidc.AidcManager.IBarcodeDeviceListener? listener)
		{
			const string __id = "removeBarcodeDeviceListener.(Lcom/honeywell/aidc/AidcManager$BarcodeDeviceListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Mirrors AddBarcodeDeviceListener: a null listener becomes a Java null, and the
				// listener is kept alive until Java returns.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}
		/// <summary>
		/// Int constants mirroring the Java fields named in Register; being const, their values 1
		/// and 0 are compiled into the code that uses them.
		/// </summary>
		[Register ("BARCODE_DEVICE_CONNECTED")]
		public const int BarcodeDeviceConnected = (int) 1;
		[Register ("BARCODE_DEVICE_DISCONNECTED")]
		public const int BarcodeDeviceDisconnected = (int) 0;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/interface[@name='AidcManager.BarcodeDeviceListener']"
		[Register ("com/honeywell/aidc/AidcManager$BarcodeDeviceListener", "", "Com.Honeywell.Aidc.AidcManager/IBarcodeDeviceListenerInvoker")]
		public interface IBarcodeDeviceListener : global::Android.Runtime.IJavaObject, global::Java.Util.IEventListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/interface[@name='AidcManager.BarcodeDeviceListener']/method[@name='onBarcodeDeviceConnectionEvent' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeDeviceConnectionEvent']]"
			[Register ("onBarcodeDeviceConnectionEvent", "(Lcom/honeywell/aidc/BarcodeDeviceConnectionEvent;)V", "GetOnBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_Handler:Com.Honeywell.Aidc.AidcManager/IBarcodeDeviceListenerInvoker, DraneRex")]
			void OnBarcodeDeviceConnectionEvent (Com.Honeywell.Aidc.BarcodeDeviceConnectionEvent? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/interface[@name='AidcManager.CreatedCallback']"
		[Register ("com/honeywell/aidc/AidcManager$CreatedCallback", "", "Com.Honeywell.Aidc.AidcManager/ICreatedCallbackInvoker")]
		public interface ICreatedCallback : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/interface[@name='AidcManager.CreatedCallback']/method[@name='onCreated' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.AidcManager']]"
			[Register ("onCreated", "(Lcom/honeywell/aidc/AidcManager;)V", "GetOnCreated_Lcom_honeywell_aidc_AidcManager_Handler:Com.Honeywell.Aidc.AidcManager/ICreatedCallbackInvoker, DraneRex")]
			void OnCreated (Com.Honeywell.Aidc.AidcManager? p0);
		}
		
		/// <summary>
		/// Managed wrapper for a Java object that implements BarcodeDeviceListener but has no
		/// managed peer of its own; interface calls on it go to Java through JNI, while the static
		/// n_ method carries Java calls into managed implementations.
		/// </summary>
		[Register ("com/honeywell/aidc/AidcManager$BarcodeDeviceListener", DoNotGenerateAcw=true)]
		internal class IBarcodeDeviceListenerInvoker : global::Java.Lang.Object, IBarcodeDeviceListener {
			/// <summary>
			/// Peer members keyed to the listener interface; the java_class_ref derived from them
			/// is the interface class and is used only in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/AidcManager$BarcodeDeviceListener", typeof (IBarcodeDeviceListenerInvoker));

			static IntPtr java_class_ref {
				get {return _members.JniPeerType.PeerReference.Handle;}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {return _members;}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the object's concrete class captured in the constructor, not the
				// interface class, so the runtime matches against the Java object's actual type.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class; created in the constructor,
			/// released in Dispose, and used to look up method ids.
			/// </summary>
			IntPtr class_ref;

			public static IBarcodeDeviceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Turns a Java handle into an IBarcodeDeviceListener; the runtime returns an
				// existing managed peer if there is one, otherwise it builds the invoker that the
				// interface's Register attribute names.
				return global::Java.Lang.Object.GetObject<IBarcodeDeviceListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so an object that is not a
				// BarcodeDeviceListener throws InvalidCastException naming its actual Java class
				// instead of being wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.honeywell.aidc.AidcManager.BarcodeDeviceListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field, so a repeated Dispose
				// skips the delete; the base dispose then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBarcodeDeviceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that dies with the current JNI frame,
				// so it is promoted to a global reference before the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed callback; created on first request and held
			/// statically so the delegate given to JNI stays reachable.
			/// </summary>
			static Delegate? cb_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register connector string; the runtime finds it by
			/// that name when binding the Java native method, so renaming it breaks the link.
			/// </summary>
			static Delegate GetOnBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_Handler ()
			{
				if (cb_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_ == null)
					cb_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_);
				return cb_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_;
			}

			/// <summary>
			/// Entry point Java calls with the JNI environment, the Java object and its argument;
			/// both handles are borrowed from the Java frame, hence DoNotTransfer, and the wrapped
			/// event is passed to the managed implementation.
			/// </summary>
			static void n_OnBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IBarcodeDeviceListener __this = global::Java.Lang.Object.GetObject<IBarcodeDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Honeywell.Aidc.BarcodeDeviceConnectionEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.BarcodeDeviceConnectionEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnBarcodeDeviceConnectionEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per invoker on first call; a JNI method id stays valid while its
			/// class is loaded, and the class_ref global reference keeps that class loaded.
			/// </summary>
			IntPtr id_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_;
			public unsafe void OnBarcodeDeviceConnectionEvent (Com.Honeywell.Aidc.BarcodeDeviceConnectionEvent? p0)
			{
				// Looked up on the object's concrete class, so the id resolves to that class's
				// implementation of the method.
				if (id_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_ == IntPtr.Zero)
					id_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_ = JNIEnv.GetMethodID (class_ref, "onBarcodeDeviceConnectionEvent", "(Lcom/honeywell/aidc/BarcodeDeviceConnectionEvent;)V");
				JValue* __args = stackalloc JValue [1];
				// Passes the event's handle, or a Java null when there is no event; CallVoidMethod
				// then dispatches virtually on the Java object.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onBarcodeDeviceConnectionEvent_Lcom_honeywell_aidc_BarcodeDeviceConnectionEvent_, __args);
			}

		}
		
		/// <summary>
		/// Same pattern as IBarcodeDeviceListenerInvoker, for CreatedCallback: it wraps Java-side
		/// callbacks and routes Java onCreated calls into managed implementations.
		/// </summary>
		[Register ("com/honeywell/aidc/AidcManager$CreatedCallback", DoNotGenerateAcw=true)]
		internal class ICreatedCallbackInvoker : global::Java.Lang.Object, ICreatedCallback {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/AidcManager$CreatedCallback", typeof (ICreatedCallbackInvoker));

			static IntPtr java_class_ref {
				get {return _members.JniPeerType.PeerReference.Handle;}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {return _members;}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// As in the listener invoker, this is the concrete class captured at construction
				// rather than the interface class.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static ICreatedCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICreatedCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws before any wrapping when the handle is not a CreatedCallback, naming the
				// object's real Java class in the message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.honeywell.aidc.AidcManager.CreatedCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the class reference at most once, then lets the base class release the
				// object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICreatedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the object's class to a global reference so later GetMethodID calls can
				// use it outside this JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onCreated_Lcom_honeywell_aidc_AidcManager_;
#pragma warning disable 0169
			static Delegate GetOnCreated_Lcom_honeywell_aidc_AidcManager_Handler ()
			{
				// Built once and cached; the connector string in ICreatedCallback's Register
				// attribute reaches it by this method name.
				if (cb_onCreated_Lcom_honeywell_aidc_AidcManager_ == null)
					cb_onCreated_Lcom_honeywell_aidc_AidcManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreated_Lcom_honeywell_aidc_AidcManager_);
				return cb_onCreated_Lcom_honeywell_aidc_AidcManager_;
			}

			/// <summary>
			/// Java calls this when onCreated reaches a managed callback; the manager handle is
			/// borrowed, so the resulting AidcManager wrapper does not take over the caller's local
			/// reference.
			/// </summary>
			static void n_OnCreated_Lcom_honeywell_aidc_AidcManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ICreatedCallback __this = global::Java.Lang.Object.GetObject<ICreatedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Honeywell.Aidc.AidcManager? p0 = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.AidcManager> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCreated (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCreated_Lcom_honeywell_aidc_AidcManager_;
			public unsafe void OnCreated (Com.Honeywell.Aidc.AidcManager? p0)
			{
				// Resolved lazily on the concrete class and reused for later calls on this
				// invoker.
				if (id_onCreated_Lcom_honeywell_aidc_AidcManager_ == IntPtr.Zero)
					id_onCreated_Lcom_honeywell_aidc_AidcManager_ = JNIEnv.GetMethodID (class_ref, "onCreated", "(Lcom/honeywell/aidc/AidcManager;)V");
				JValue* __args = stackalloc JValue [1];
				// AidcManager is already a Java.Lang.Object, so its Handle is read directly,
				// without the cast used for interface-typed arguments.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod (Handle, id_onCreated_Lcom_honeywell_aidc_AidcManager_, __args);
			}

		}
		
	}

	/// <summary>
	/// Read-only wrapper over the Java event type passed to IBarcodeDeviceListener; it extends
	/// Java.Util.EventObject, so the event source is available through the base type.
	/// </summary>
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeDeviceConnectionEvent", DoNotGenerateAcw=true)]
	public sealed class BarcodeDeviceConnectionEvent : global::Java.Util.EventObject {
		/// <summary>
		/// Peer members for the event class, shared by both property getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeDeviceConnectionEvent", typeof (BarcodeDeviceConnectionEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, so instances come from Java
		/// rather than from managed code.
		/// </summary>
		internal BarcodeDeviceConnectionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public unsafe global::Com.Honeywell.Aidc.BarcodeReaderInfo BarcodeReaderInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeDeviceConnectionEvent']/method[@name='getBarcodeReaderInfo' and count(parameter)=0]"
			[Register ("getBarcodeReaderInfo", "()Lcom/honeywell/aidc/BarcodeReaderInfo;", "")]
			get {
				const string __id = "getBarcodeReaderInfo.()Lcom/honeywell/aidc/BarcodeReaderInfo;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned local reference as a BarcodeReaderInfo peer that owns it; the
				// property type is declared non-nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.BarcodeReaderInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe int ConnectionStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeDeviceConnectionEvent']/method[@name='getConnectionStatus' and count(parameter)=0]"
			[Register ("getConnectionStatus", "()I", "")]
			get {
				const string __id = "getConnectionStatus.()I";
				// Returns the Java int directly, with no reference to release; AidcManager
				// declares BarcodeDeviceConnected as 1 and BarcodeDeviceDisconnected as 0.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

	}

	/// <summary>
	/// Wrapper over the Java failure event; besides the inherited EventObject members, it exposes
	/// only Timestamp.
	/// </summary>
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeFailureEvent", DoNotGenerateAcw=true)]
	public sealed class BarcodeFailureEvent : global::Java.Util.EventObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeFailureEvent", typeof (BarcodeFailureEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Like the other event wrapper, this can only be built around a reference that comes from
		/// Java.
		/// </summary>
		internal BarcodeFailureEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public unsafe string Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeFailureEvent']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTimestamp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string into a .NET string and, with
				// TransferLocalRef, deletes the local reference; the text is returned as Java
				// produced it, without parsing.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
