/*
 * Exposes the Java abstract class com/android/device/configuration/Property to C# over JNI, with
 * calls flowing both ways. Managed calls to members such as Id, Get, Load, Set and Store pack
 * their arguments into JniArgumentValue arrays and invoke the Java method through the shared
 * _members table, keyed by "name.signature" strings. Java calls into managed overrides arrive
 * through the static n_* methods, whose delegates the Get*Handler methods named in each Register
 * attribute create once and cache in the cb_* fields. PropertyInvoker is a concrete subclass that
 * forwards the four abstract methods to the Java object, so a Java Property can be wrapped as a
 * managed object. Any local JNI reference created for an argument is deleted in a finally block,
 * and GC.KeepAlive holds managed arguments reachable until the Java call has returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Android.Device.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']"
	[global::Android.Runtime.Register ("com/android/device/configuration/Property", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class Property : global::Java.Lang.Object {
		// Cached callback delegates, one per overridable Java method; each stays null until its
		// Get*Handler first runs and is then reused for every later registration.
		static Delegate cb_getId;
		static Delegate cb_isSupported;
		static Delegate cb_fromInt_I;
		static Delegate cb_get;
		static Delegate cb_getRange;
		static Delegate cb_load_Lcom_android_device_configuration_PropertyGetter_;
		static Delegate cb_set_Ljava_lang_Object_;
		static Delegate cb_setRange_arrayI;
		static Delegate cb_setSupported_Z;
		static Delegate cb_store_Lcom_android_device_configuration_PropertyEditor_;
		static Delegate cb_toInt;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/field[@name='_isLoaded']"
		[Register ("_isLoaded")]
		protected bool IsLoaded {
			get {
				// Reads the Java boolean field _isLoaded directly through JNI, with "Z" as its
				// type signature, so no managed copy exists and the value always matches the Java
				// object.
				return _members.InstanceFields.GetBooleanValue ("_isLoaded.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("_isLoaded.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/field[@name='_value']"
		[Register ("_value")]
		protected global::Java.Lang.Object Value {
			get {
				// GetObjectValue yields a local reference; TransferLocalRef passes ownership of it
				// to the returned wrapper, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("_value.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue needs a JNI reference, so a local one is made from the managed wrapper
				// first.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_value.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					// Once the field is written, the Java object keeps its own reference; deleting
					// the local one in finally stops it piling up, including when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Per-class JNI lookup table shared by every member here; it resolves and caches field and
		// method IDs from the "name.signature" strings passed to it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/device/configuration/Property", typeof (Property));

		internal static new IntPtr class_ref {
			get {
				// Raw JNI class reference for com/android/device/configuration/Property, taken
				// from the same lookup table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands the runtime this class's lookup table so that inherited members resolve against
		// Property.
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer states whether the new wrapper takes over the
		// given JNI reference or leaves it with the caller.
		protected Property (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/constructor[@name='Property' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe Property (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point when the Java side created the object
			// first; returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one int argument, void result.
			const string __id = "(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own Java counterpart; SetHandle binds it to this wrapper before
			// FinishCreateInstance runs the Java constructor, so callbacks made during
			// construction can already find this object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Called by the runtime when a managed subclass overrides Id, to obtain the native entry
		// point that Java will call for getId.
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null) {
				// JNINativeWrapper.CreateDelegate wraps n_GetId so a managed exception is passed
				// back to Java instead of crossing the native boundary unhandled.
				cb_getId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetId));
			}

			return cb_getId;
		}

		// Entry point from Java: looks up the managed object behind native__this and reads Id,
		// which dispatches to the subclass override.
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the caller's JNI frame and
			// must not be freed here.
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
				// No arguments, so null is passed in place of an argument array.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Same lazy creation as GetGetIdHandler, here for isSupported.
		static Delegate GetIsSupportedHandler ()
		{
			if (cb_isSupported == null) {
				cb_isSupported = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsSupported));
			}

			return cb_isSupported;
		}

		static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches a managed override of IsSupported if one exists.
			return __this.IsSupported;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='isSupported' and count(parameter)=0]"
		public virtual unsafe bool IsSupported {
			[Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				const string __id = "isSupported.()Z";
				// Calls the Java isSupported on this object and returns its boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='findPropertybyId' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;com.android.device.configuration.Property&gt;'] and parameter[2][@type='int']]"
		[Register ("findPropertybyId", "(Ljava/util/ArrayList;I)Lcom/android/device/configuration/Property;", "")]
		public static unsafe global::Com.Android.Device.Configuration.Property FindPropertybyId (global::System.Collections.Generic.IList<global::Com.Android.Device.Configuration.Property> p0, int p1)
		{
			// Static Java method, so it is invoked without an instance.
			const string __id = "findPropertybyId.(Ljava/util/ArrayList;I)Lcom/android/device/configuration/Property;";
			// Builds a Java list reference from the managed list; it is a local reference and is
			// released in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Android.Device.Configuration.Property>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until the Java call has finished with the data
				// built from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Lazily creates the native entry point for fromInt, used when a managed subclass
		// implements FromInt.
		static Delegate GetFromInt_IHandler ()
		{
			if (cb_fromInt_I == null) {
				cb_fromInt_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_FromInt_I));
			}

			return cb_fromInt_I;
		}

		static int n_FromInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromInt is abstract, so this always reaches the implementation supplied by the
			// managed subclass.
			return __this.FromInt (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)I", "GetFromInt_IHandler")]
		protected abstract int FromInt (int p0);

		static Delegate GetGetHandler ()
		{
			// Delegate for get, created on first request and then reused.
			if (cb_get == null) {
				cb_get = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Get));
			}

			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference back, so the managed result becomes a local reference
			// that JNI releases when this native call returns to Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			const string __id = "get.()Ljava/lang/Object;";
			// The Java result is a local reference owned by the returned wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetRangeHandler ()
		{
			if (cb_getRange == null) {
				// Delegate for getRange, created on first request.
				cb_getRange = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRange));
			}

			return cb_getRange;
		}

		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java int array, because Java cannot use
			// managed memory directly.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetRange ());
		}

		static Delegate GetLoad_Lcom_android_device_configuration_PropertyGetter_Handler ()
		{
			if (cb_load_Lcom_android_device_configuration_PropertyGetter_ == null) {
				// Delegate for load, created on first request.
				cb_load_Lcom_android_device_configuration_PropertyGetter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_Load_Lcom_android_device_configuration_PropertyGetter_));
			}

			return cb_load_Lcom_android_device_configuration_PropertyGetter_;
		}

		static int n_Load_Lcom_android_device_configuration_PropertyGetter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The getter is resolved through its managed interface so that the override receives a
			// usable object.
			global::Com.Android.Device.Configuration.IPropertyGetter? p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.IPropertyGetter> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Load (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='load' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyGetter']]"
		[Register ("load", "(Lcom/android/device/configuration/PropertyGetter;)I", "GetLoad_Lcom_android_device_configuration_PropertyGetter_Handler")]
		public virtual unsafe int Load (global::Com.Android.Device.Configuration.IPropertyGetter? p0)
		{
			// try/finally exists only for GC.KeepAlive; no local reference is created for the
			// argument.
			try {
				const string __id = "load.(Lcom/android/device/configuration/PropertyGetter;)I";

				var __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's own Handle without making a new reference, so there is
				// nothing to delete afterwards; a null getter is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable so its handle stays valid until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='loadlist' and count(parameter)=2 and parameter[1][@type='com.android.device.configuration.PropertyGetter'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("loadlist", "(Lcom/android/device/configuration/PropertyGetter;Ljava/util/ArrayList;)I", "")]
		public static unsafe int Loadlist (global::Com.Android.Device.Configuration.IPropertyGetter? p0, global::System.Collections.IList p1)
		{
			// Static Java method taking a getter and an ArrayList; both travel as JNI references.
			const string __id = "loadlist.(Lcom/android/device/configuration/PropertyGetter;Ljava/util/ArrayList;)I";
			// Converts the non-generic managed list into a Java list; the local reference is
			// deleted in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				// Both arguments stay reachable until the Java call has returned.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetSet_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Ljava_lang_Object_ == null) {
				// Delegate for set, created on first request.
				cb_set_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_Set_Ljava_lang_Object_));
			}

			return cb_set_Ljava_lang_Object_;
		}

		static int n_Set_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the value resolved from the Java reference without
			// taking ownership of it.
			int __ret = __this.Set (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("set", "(Ljava/lang/Object;)I", "GetSet_Ljava_lang_Object_Handler")]
		public virtual unsafe int Set (global::Java.Lang.Object? p0)
		{
			const string __id = "set.(Ljava/lang/Object;)I";
			// Unlike Load, this creates a fresh local reference for the argument, which is why
			// finally must delete it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The int returned by Java's set is passed straight back to the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetRange_arrayIHandler ()
		{
			if (cb_setRange_arrayI == null) {
				// Delegate for setRange, created on first request.
				cb_setRange_arrayI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_SetRange_arrayI));
			}

			return cb_setRange_arrayI;
		}

		static int n_SetRange_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed int[] before calling the override.
			int[]? p0 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetRange (p0);
			// Copies the managed elements back into the Java array so Java sees any changes the
			// override made: if Java passes {1, 5} and the override sets p0[0] = 2, Java then
			// reads {2, 5}. With a null array there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static Delegate GetSetSupported_ZHandler ()
		{
			if (cb_setSupported_Z == null) {
				// Delegate for setSupported, created on first request.
				cb_setSupported_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_I (n_SetSupported_Z));
			}

			return cb_setSupported_Z;
		}

		static int n_SetSupported_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls SetSupported, which reaches a managed override when one exists.
			return __this.SetSupported (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='setSupported' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSupported", "(Z)I", "GetSetSupported_ZHandler")]
		protected virtual unsafe int SetSupported (bool p0)
		{
			const string __id = "setSupported.(Z)I";

			var __args = stackalloc JniArgumentValue [1];
			// The bool is passed as a JNI boolean matching the "(Z)I" signature.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetStore_Lcom_android_device_configuration_PropertyEditor_Handler ()
		{
			if (cb_store_Lcom_android_device_configuration_PropertyEditor_ == null) {
				// Delegate for store, created on first request.
				cb_store_Lcom_android_device_configuration_PropertyEditor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_Store_Lcom_android_device_configuration_PropertyEditor_));
			}

			return cb_store_Lcom_android_device_configuration_PropertyEditor_;
		}

		static int n_Store_Lcom_android_device_configuration_PropertyEditor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Device.Configuration.IPropertyEditor? p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.IPropertyEditor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same lookup pattern as load, here with a PropertyEditor.
			int __ret = __this.Store (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='store' and count(parameter)=1 and parameter[1][@type='com.android.device.configuration.PropertyEditor']]"
		[Register ("store", "(Lcom/android/device/configuration/PropertyEditor;)I", "GetStore_Lcom_android_device_configuration_PropertyEditor_Handler")]
		public virtual unsafe int Store (global::Com.Android.Device.Configuration.IPropertyEditor? p0)
		{
			try {
				const string __id = "store.(Lcom/android/device/configuration/PropertyEditor;)I";

				var __args = stackalloc JniArgumentValue [1];
				// Passes the editor's existing handle; as in Load, only GC.KeepAlive is needed
				// afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='storelist' and count(parameter)=2 and parameter[1][@type='com.android.device.configuration.PropertyEditor'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("storelist", "(Lcom/android/device/configuration/PropertyEditor;Ljava/util/ArrayList;)I", "")]
		public static unsafe int Storelist (global::Com.Android.Device.Configuration.IPropertyEditor? p0, global::System.Collections.IList p1)
		{
			// Static counterpart of Loadlist that takes an editor.
			const string __id = "storelist.(Lcom/android/device/configuration/PropertyEditor;Ljava/util/ArrayList;)I";
			// Local Java list reference built from the managed list; deleted in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='getRange' and count(parameter)=0]"
		[Register ("getRange", "()[I", "GetGetRangeHandler")]
		protected abstract int[] GetRange ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='setRange' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setRange", "([I)I", "GetSetRange_arrayIHandler")]
		protected abstract int SetRange (int[] p0);

		static Delegate GetToIntHandler ()
		{
			if (cb_toInt == null) {
				// Delegate for toInt, created on first request.
				cb_toInt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_ToInt));
			}

			return cb_toInt;
		}

		static int n_ToInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Device.Configuration.Property __this = global::Java.Lang.Object.GetObject<global::Com.Android.Device.Configuration.Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToInt is abstract, so this reaches the managed subclass's implementation.
			return __this.ToInt ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='toInt' and count(parameter)=0]"
		[Register ("toInt", "()I", "GetToIntHandler")]
		protected abstract int ToInt ();

	}

	/// <summary>
	/// Registered under the same Java class name as Property, so it can stand in as the managed
	/// type for any Java Property object.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/device/configuration/Property", DoNotGenerateAcw=true)]
	internal class PropertyInvoker : Property {
		/// <summary>
		/// The only constructor wraps an existing Java object; this type never creates Java
		/// instances.
		/// </summary>
		public PropertyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own lookup table, keyed to PropertyInvoker, which the overrides below invoke
		/// through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/device/configuration/Property", typeof (PropertyInvoker));

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)I", "GetFromInt_IHandler")]
		protected override unsafe int FromInt (int p0)
		{
			const string __id = "fromInt.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeAbstractInt32Method calls fromInt on the Java object, where the implementation
			// lives.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='getRange' and count(parameter)=0]"
		[Register ("getRange", "()[I", "GetGetRangeHandler")]
		protected override unsafe int[] GetRange ()
		{
			const string __id = "getRange.()[I";
			// Converts the returned Java int array into a new managed int[]; TransferLocalRef lets
			// the conversion take ownership of the local reference.
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='setRange' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setRange", "([I)I", "GetSetRange_arrayIHandler")]
		protected override unsafe int SetRange (int[] p0)
		{
			const string __id = "setRange.([I)I";
			// Copies the managed array into a new Java array so Java can read it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0 so that changes made on the Java side
					// show up in the caller's array, then deletes the local reference.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.device.configuration']/class[@name='Property']/method[@name='toInt' and count(parameter)=0]"
		[Register ("toInt", "()I", "GetToIntHandler")]
		protected override unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			// No arguments; the int comes from the Java toInt implementation.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

}
