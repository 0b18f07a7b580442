/*
 * Exposes the Java class android/device/IccManager to C#, so its card-reader calls can be made
 * from managed code and overridden by managed subclasses. Each Java method is bound through a pair
 * of members. One is a public virtual method that packs its arguments into a stack buffer and
 * invokes the Java method through the shared _members table. The other is a static n_ callback,
 * reached through a lazily cached delegate, that Java code uses to call back into a managed
 * override. Byte arrays cross the boundary as copies, and each non-null array is copied back after
 * the call; that copy back is how callers receive bytes written into buffers they supply. An
 * instance needs a Java handle, from either constructor, before any of these methods can run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {

	/// <summary>
	///  Provides a set of APIs for controlling the smart card device.<p> Usage classes:IccManager.</p>
	/// </summary>
	[global::Android.Runtime.Register ("android/device/IccManager", DoNotGenerateAcw=true)]
	public class IccManager : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class named in the string, shared by every instance. It holds
		/// the class reference and caches method IDs under the "name.signature" keys used below.
		/// The class name must match the Register attribute on this type, or every lookup targets a
		/// different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/IccManager", typeof (IccManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. The new modifier
		/// hides the base member of the same name, so code in this type gets IccManager's class
		/// rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		///  Gets the peer members associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table is what makes the base Object resolve instance calls
			// against IccManager's Java class and method IDs.
			get { return _members; }
		}

		/// <summary>
		///  Gets the class reference for the associated Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		///  Gets the type of the associated Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type the table was built for. This is always IccManager itself, never a
			// subclass, because typeof (IccManager) was passed when _members was created.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, using the handle the runtime supplies; no Java
		/// constructor runs on this path. The transfer value decides whether this wrapper takes
		/// over the JNI reference it was given or leaves it with the caller.
		/// </summary>
		protected IccManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		///  Initializes a new instance of <see cref="T:Android.Device.IccManager" />.<p> Usage classes:IccManager.</p>
		/// </summary>
		/// <java-name>
		///  &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe IccManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero handle here means the
			// instance was already bound to a Java object during base construction. Returning
			// early avoids creating a second Java object and losing the first.
			if (Handle != IntPtr.Zero)
				return;

			// Begins Java construction with the no-argument "()V" signature. GetType () passes the
			// actual runtime type, which may be a managed subclass rather than IccManager.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands ownership of the local reference from StartCreateInstance to
			// this wrapper, so nothing else here releases it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the new object. It has to come after
			// SetHandle because it works on this instance's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached delegate for the CheckCard102 callback. It stays null until the handler below is
		/// first requested, and the same delegate is returned on every later request; each cb_
		/// field in this class follows this lazy pattern.
		/// </summary>
		static global::System.Delegate? cb_CheckCard102;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the third string of the Register attribute on CheckCard102. The
		/// runtime finds it by that name, not through any direct reference, and uses the returned
		/// delegate as the entry Java calls when a managed type overrides the method.
		/// </summary>
		static global::System.Delegate GetCheckCard102Handler ()
		{
			// The cast to _JniMarshal_PP_Z fixes the native shape of the callback: two pointers
			// (the JNI environment and the Java this) and a boolean result, matching "()Z".
			if (cb_CheckCard102 == null)
				cb_CheckCard102 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCard102);
			return cb_CheckCard102;
		}

		/// <summary>
		/// Called from Java through the delegate. It finds the managed IccManager for the Java this
		/// with DoNotTransfer, because that reference still belongs to the Java caller. It then
		/// calls the virtual method, so a managed override is what actually runs. The ! asserts
		/// that a wrapper is always found.
		/// </summary>
		static bool n_CheckCard102 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard102 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java CheckCard102 with no arguments; the null argument pointer matches the
		/// empty "()" in the signature. The Java boolean is returned unchanged. Dispatch is virtual
		/// on the Java side, so a Java subclass's version runs if the object has one.
		/// </summary>
		[global::Android.Runtime.Register ("CheckCard102", "()Z", "GetCheckCard102Handler")]
		public virtual unsafe bool CheckCard102 ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("CheckCard102.()Z", this, null);
		}

		/// <summary>
		/// Lazily filled delegate for CheckCard1608, built and reused exactly like cb_CheckCard102.
		/// </summary>
		static global::System.Delegate? cb_CheckCard1608;
#pragma warning disable 0169
		static global::System.Delegate GetCheckCard1608Handler ()
		{
			if (cb_CheckCard1608 == null)
				cb_CheckCard1608 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCard1608);
			return cb_CheckCard1608;
		}

		/// <summary>
		/// Same callback path as n_CheckCard102: it resolves the managed peer without taking the
		/// reference and returns the override's boolean to Java.
		/// </summary>
		static bool n_CheckCard1608 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard1608 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as CheckCard102 but bound to the Java method CheckCard1608. The key string
		/// must match the Register signature exactly, "()Z", or the method lookup fails at call
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("CheckCard1608", "()Z", "GetCheckCard1608Handler")]
		public virtual unsafe bool CheckCard1608 ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("CheckCard1608.()Z", this, null);
		}

		static global::System.Delegate? cb_CheckCard24;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CheckCard24. The name returned through this method must stay in step with
		/// the Register attribute below, because the runtime resolves it by that string.
		/// </summary>
		static global::System.Delegate GetCheckCard24Handler ()
		{
			if (cb_CheckCard24 == null)
				cb_CheckCard24 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCard24);
			return cb_CheckCard24;
		}

		static bool n_CheckCard24 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard24 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument boolean call to the Java CheckCard24, passing nothing and returning the Java
		/// result directly.
		/// </summary>
		[global::Android.Runtime.Register ("CheckCard24", "()Z", "GetCheckCard24Handler")]
		public virtual unsafe bool CheckCard24 ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("CheckCard24.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for EarseEzData. Its key includes _III because the Java method takes
		/// three ints.
		/// </summary>
		static global::System.Delegate? cb_EarseEzData_III;
#pragma warning disable 0169
		static global::System.Delegate GetEarseEzData_IIIHandler ()
		{
			if (cb_EarseEzData_III == null)
				cb_EarseEzData_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_Z) n_EarseEzData_III);
			return cb_EarseEzData_III;
		}

		/// <summary>
		/// Forwards the three ints from Java unchanged and in the same order to the managed
		/// EarseEzData. Nothing is copied back, since none of the arguments is an array.
		/// </summary>
		static bool n_EarseEzData_III (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EarseEzData (zone, offset, len);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds EarseEzData to the Java method of the same spelling, with signature "(III)Z".
		/// </summary>
		[global::Android.Runtime.Register ("EarseEzData", "(III)Z", "GetEarseEzData_IIIHandler")]
		public virtual unsafe bool EarseEzData (int zone, int offset, int len)
		{
			// Lookup key in "name.signature" form. The member table uses it to find and cache the
			// Java method ID, so it must match the Register attribute's Java name and signature.
			const string __id = "EarseEzData.(III)Z";

			// Three argument slots on the stack, one per int in "(III)Z". Slot order must follow
			// the signature: all three are ints, so a swapped zone and offset would reach Java
			// with no error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (zone);
			__args [1] = new JniArgumentValue (offset);
			__args [2] = new JniArgumentValue (len);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Get1608ConfigZoneData callback; its key records two ints
		/// followed by a byte array.
		/// </summary>
		static global::System.Delegate? cb_Get1608ConfigZoneData_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetGet1608ConfigZoneData_IIarrayBHandler ()
		{
			if (cb_Get1608ConfigZoneData_IIarrayB == null)
				cb_Get1608ConfigZoneData_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Get1608ConfigZoneData_IIarrayB);
			return cb_Get1608ConfigZoneData_IIarrayB;
		}

		/// <summary>
		/// Callback for Java callers. The Java array is copied into a managed byte[] for the
		/// override. After the override returns, the managed contents are copied back into the Java
		/// array, so bytes the override wrote reach the Java caller. When the managed copy is null,
		/// the copy back is skipped.
		/// </summary>
		static bool n_Get1608ConfigZoneData_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int len, IntPtr native_data_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data_buffer = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Get1608ConfigZoneData (offset, len, data_buffer);
			if (data_buffer != null)
				global::Android.Runtime.JNIEnv.CopyArray (data_buffer, native_data_buffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Fills a caller-supplied buffer from Java and returns success as a boolean. For example,
		/// a new byte[16] is copied into a fresh 16-element Java array; Java writes into that
		/// array, and the finally block copies the 16 bytes back. The caller must allocate the
		/// array beforehand, because len is passed separately and is never compared with the
		/// array's length here.
		/// </summary>
		[global::Android.Runtime.Register ("Get1608ConfigZoneData", "(II[B)Z", "GetGet1608ConfigZoneData_IIarrayBHandler")]
		public virtual unsafe bool Get1608ConfigZoneData (int offset, int len, byte[]? data_buffer)
		{
			const string __id = "Get1608ConfigZoneData.(II[B)Z";
			// The Java copy is created before the try so the finally block can always reach it,
			// whether the call returns or throws.
			var native_data_buffer = global::Android.Runtime.JNIEnv.NewArray (data_buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_data_buffer);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Copy back and release run only for a non-null buffer. Because they sit in
				// finally, bytes written before a Java exception still reach data_buffer.
				// DeleteLocalRef frees the JNI local reference, since local reference tables are
				// limited and this method may be called many times on one thread.
				if (data_buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data_buffer, data_buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data_buffer);
				}
				// Keeps the managed array reachable until after the copy back has finished.
				global::System.GC.KeepAlive (data_buffer);
			}
		}

		/// <summary>
		/// Cached delegate for IccAct, whose native shape takes one char and returns an object
		/// reference.
		/// </summary>
		static global::System.Delegate? cb_IccAct_C;
#pragma warning disable 0169
		static global::System.Delegate GetIccAct_CHandler ()
		{
			if (cb_IccAct_C == null)
				cb_IccAct_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_L) n_IccAct_C);
			return cb_IccAct_C;
		}

		/// <summary>
		/// Calls the managed IccAct, then turns its managed byte[] into a new Java array. The
		/// handle of that array is returned to Java as the method's result.
		/// </summary>
		static IntPtr n_IccAct_C (IntPtr jnienv, IntPtr native__this, char vol)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.IccAct (vol));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes vol as a Java char, a 16-bit code unit of the same width as a C# char, so the
		/// value arrives unchanged. The Java byte array that comes back is converted to a managed
		/// byte[].
		/// </summary>
		[global::Android.Runtime.Register ("IccAct", "(C)[B", "GetIccAct_CHandler")]
		public virtual unsafe byte[] IccAct (char vol)
		{
			const string __id = "IccAct.(C)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (vol);
			// TransferLocalRef lets GetArray take over and release the local reference to the
			// returned Java array. The result is cast to byte[]? before being returned under a
			// non-nullable type, so callers should test it for null.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for IccAutoResponse; _JniMarshal_PPB_I means one Java byte in and an int
		/// out.
		/// </summary>
		static global::System.Delegate? cb_IccAutoResponse_B;
#pragma warning disable 0169
		static global::System.Delegate GetIccAutoResponse_BHandler ()
		{
			if (cb_IccAutoResponse_B == null)
				cb_IccAutoResponse_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_IccAutoResponse_B);
			return cb_IccAutoResponse_B;
		}

		/// <summary>
		/// Receives the Java byte as a signed sbyte and passes it straight to the managed override,
		/// returning the override's int to Java.
		/// </summary>
		static int n_IccAutoResponse_B (IntPtr jnienv, IntPtr native__this, sbyte autoFlag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccAutoResponse (autoFlag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends autoFlag as a Java byte, which is signed, so the C# parameter is sbyte. A flag
		/// value above 127 must be passed in its signed form: 200, for example, is passed as -56,
		/// which has the same bit pattern, 0xC8. The Java int result is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("IccAutoResponse", "(B)I", "GetIccAutoResponse_BHandler")]
		public virtual unsafe int IccAutoResponse (sbyte autoFlag)
		{
			const string __id = "IccAutoResponse.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoFlag);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for IccClose, which takes no arguments and returns a boolean.
		/// </summary>
		static global::System.Delegate? cb_IccClose;
#pragma warning disable 0169
		static global::System.Delegate GetIccCloseHandler ()
		{
			if (cb_IccClose == null)
				cb_IccClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IccClose);
			return cb_IccClose;
		}

		static bool n_IccClose (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccClose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java IccClose and returns its boolean. This is a different Java method from
		/// close, which Close binds and which returns an int.
		/// </summary>
		[global::Android.Runtime.Register ("IccClose", "()Z", "GetIccCloseHandler")]
		public virtual unsafe bool IccClose ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("IccClose.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for IccExapdu. Its key records a byte array followed by a char.
		/// </summary>
		static global::System.Delegate? cb_IccExapdu_arrayBC;
#pragma warning disable 0169
		static global::System.Delegate GetIccExapdu_arrayBCHandler ()
		{
			if (cb_IccExapdu_arrayBC == null)
				cb_IccExapdu_arrayBC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_IccExapdu_arrayBC);
			return cb_IccExapdu_arrayBC;
		}

		/// <summary>
		/// The managed result is converted to a Java array before apdu_utf is copied back into the
		/// caller's Java array. Both steps finish before control returns to Java.
		/// </summary>
		static IntPtr n_IccExapdu_arrayBC (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu_utf, char apdu_count)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apdu_utf = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_apdu_utf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.IccExapdu (apdu_utf, apdu_count));
			if (apdu_utf != null)
				global::Android.Runtime.JNIEnv.CopyArray (apdu_utf, native_apdu_utf);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends apdu_utf as a Java byte array together with the char apdu_count, and returns the
		/// Java byte array result as a managed byte[]. Java works on a copy of apdu_utf, and after
		/// the call that copy replaces the caller's bytes, so any changes Java made to it are
		/// visible afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("IccExapdu", "([BC)[B", "GetIccExapdu_arrayBCHandler")]
		public virtual unsafe byte[] IccExapdu (byte[]? apdu_utf, char apdu_count)
		{
			const string __id = "IccExapdu.([BC)[B";
			var native_apdu_utf = global::Android.Runtime.JNIEnv.NewArray (apdu_utf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apdu_utf);
				__args [1] = new JniArgumentValue (apdu_count);
				// The result is held in __rm and converted inside the try. The conversion
				// therefore happens before the finally block copies back and deletes
				// native_apdu_utf.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// As in every method with an array argument, a null input skips both the copy back
				// and the reference deletion.
				if (apdu_utf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_apdu_utf, apdu_utf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apdu_utf);
				}
				global::System.GC.KeepAlive (apdu_utf);
			}
		}

		/// <summary>
		/// Cached delegate for IccFound, which takes no arguments and returns an object reference.
		/// </summary>
		static global::System.Delegate? cb_IccFound;
#pragma warning disable 0169
		static global::System.Delegate GetIccFoundHandler ()
		{
			if (cb_IccFound == null)
				cb_IccFound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IccFound);
			return cb_IccFound;
		}

		/// <summary>
		/// Converts the managed IccFound result into a Java array for the Java caller.
		/// </summary>
		static IntPtr n_IccFound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.IccFound ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java IccFound with no arguments. The Java byte array it returns is converted
		/// with TransferLocalRef, and the value is cast to byte[]?, so callers should check it for
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("IccFound", "()[B", "GetIccFoundHandler")]
		public virtual unsafe byte[] IccFound ()
		{
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("IccFound.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for IccOpen, sharing the PP_Z shape of the other no-argument boolean
		/// methods.
		/// </summary>
		static global::System.Delegate? cb_IccOpen;
#pragma warning disable 0169
		static global::System.Delegate GetIccOpenHandler ()
		{
			if (cb_IccOpen == null)
				cb_IccOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IccOpen);
			return cb_IccOpen;
		}

		static bool n_IccOpen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccOpen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java IccOpen and returns its boolean unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("IccOpen", "()Z", "GetIccOpenHandler")]
		public virtual unsafe bool IccOpen ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("IccOpen.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for IccSelect, shaped as one char in and an int out.
		/// </summary>
		static global::System.Delegate? cb_IccSelect_C;
#pragma warning disable 0169
		static global::System.Delegate GetIccSelect_CHandler ()
		{
			if (cb_IccSelect_C == null)
				cb_IccSelect_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_I) n_IccSelect_C);
			return cb_IccSelect_C;
		}

		/// <summary>
		/// Passes the Java char solt straight to the managed override and returns its int.
		/// </summary>
		static int n_IccSelect_C (IntPtr jnienv, IntPtr native__this, char solt)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccSelect (solt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java IccSelect with the single char argument solt in slot 0, matching "(C)I",
		/// and returns the Java int.
		/// </summary>
		[global::Android.Runtime.Register ("IccSelect", "(C)I", "GetIccSelect_CHandler")]
		public virtual unsafe int IccSelect (char solt)
		{
			const string __id = "IccSelect.(C)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (solt);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for IccSetBaudrate, which takes two ints.
		/// </summary>
		static global::System.Delegate? cb_IccSetBaudrate_II;
#pragma warning disable 0169
		static global::System.Delegate GetIccSetBaudrate_IIHandler ()
		{
			if (cb_IccSetBaudrate_II == null)
				cb_IccSetBaudrate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_IccSetBaudrate_II);
			return cb_IccSetBaudrate_II;
		}

		/// <summary>
		/// Forwards FI and DI from Java, in that order, to the managed override.
		/// </summary>
		static bool n_IccSetBaudrate_II (IntPtr jnienv, IntPtr native__this, int FI, int DI)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccSetBaudrate (FI, DI);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends FI in slot 0 and DI in slot 1, matching "(II)Z", and returns Java's boolean. Both
		/// are ints, so swapping the slots would not raise an error.
		/// </summary>
		[global::Android.Runtime.Register ("IccSetBaudrate", "(II)Z", "GetIccSetBaudrate_IIHandler")]
		public virtual unsafe bool IccSetBaudrate (int FI, int DI)
		{
			const string __id = "IccSetBaudrate.(II)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (FI);
			__args [1] = new JniArgumentValue (DI);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for ReadDataOf102Card. Its key lists three ints followed by a byte
		/// array.
		/// </summary>
		static global::System.Delegate? cb_ReadDataOf102Card_IIIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetReadDataOf102Card_IIIarrayBHandler ()
		{
			if (cb_ReadDataOf102Card_IIIarrayB == null)
				cb_ReadDataOf102Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_ReadDataOf102Card_IIIarrayB);
			return cb_ReadDataOf102Card_IIIarrayB;
		}

		/// <summary>
		/// Callback that copies the Java bData into a managed array for the override and then
		/// writes the managed contents back into the Java array. This lets an override fill the
		/// buffer for a Java caller.
		/// </summary>
		static bool n_ReadDataOf102Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.ReadDataOf102Card (zone, offset, len, bData);
			if (bData != null)
				global::Android.Runtime.JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads into bData, passed as the fourth slot in "(III[B)Z" after zone, offset and len.
		/// The data reaches the caller only through the copy back in finally; the boolean reports
		/// the Java result. For example, with a new byte[32], the 32 bytes Java left in its copy
		/// overwrite the caller's array.
		/// </summary>
		[global::Android.Runtime.Register ("ReadDataOf102Card", "(III[B)Z", "GetReadDataOf102Card_IIIarrayBHandler")]
		public virtual unsafe bool ReadDataOf102Card (int zone, int offset, int len, byte[]? bData)
		{
			const string __id = "ReadDataOf102Card.(III[B)Z";
			// Java array copy of bData, made before the try so that cleanup is always reached.
			var native_bData = global::Android.Runtime.JNIEnv.NewArray (bData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Copies Java's bytes into bData and releases the local reference; neither step
				// runs when bData is null.
				if (bData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bData, bData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bData);
				}
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Cached delegate for ReadDataOf1608Card, with the same native shape as the 102 reader.
		/// </summary>
		static global::System.Delegate? cb_ReadDataOf1608Card_IIIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetReadDataOf1608Card_IIIarrayBHandler ()
		{
			if (cb_ReadDataOf1608Card_IIIarrayB == null)
				cb_ReadDataOf1608Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_ReadDataOf1608Card_IIIarrayB);
			return cb_ReadDataOf1608Card_IIIarrayB;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence as n_ReadDataOf102Card_IIIarrayB, bound to the
		/// 1608 method.
		/// </summary>
		static bool n_ReadDataOf1608Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.ReadDataOf1608Card (zone, offset, len, bData);
			if (bData != null)
				global::Android.Runtime.JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument layout and buffer handling as ReadDataOf102Card, but calls the Java
		/// ReadDataOf1608Card.
		/// </summary>
		[global::Android.Runtime.Register ("ReadDataOf1608Card", "(III[B)Z", "GetReadDataOf1608Card_IIIarrayBHandler")]
		public virtual unsafe bool ReadDataOf1608Card (int zone, int offset, int len, byte[]? bData)
		{
			const string __id = "ReadDataOf1608Card.(III[B)Z";
			var native_bData = global::Android.Runtime.JNIEnv.NewArray (bData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The copy back is the only route for the read bytes into bData, so removing it
				// would leave the caller's buffer unchanged.
				if (bData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bData, bData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bData);
				}
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Cached delegate for ReadDataOf24Card. It takes no zone, only two ints and the array.
		/// </summary>
		static global::System.Delegate? cb_ReadDataOf24Card_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetReadDataOf24Card_IIarrayBHandler ()
		{
			if (cb_ReadDataOf24Card_IIarrayB == null)
				cb_ReadDataOf24Card_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_ReadDataOf24Card_IIarrayB);
			return cb_ReadDataOf24Card_IIarrayB;
		}

		/// <summary>
		/// Passes offset, len and the managed copy of the Java buffer to the override, then copies
		/// the buffer back to Java.
		/// </summary>
		static bool n_ReadDataOf24Card_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int len, IntPtr native_bData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.ReadDataOf24Card (offset, len, bData);
			if (bData != null)
				global::Android.Runtime.JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other readers but without zone. The signature is "(II[B)Z", so the array moves
		/// to slot 2 and the stack buffer has three slots instead of four.
		/// </summary>
		[global::Android.Runtime.Register ("ReadDataOf24Card", "(II[B)Z", "GetReadDataOf24Card_IIarrayBHandler")]
		public virtual unsafe bool ReadDataOf24Card (int offset, int len, byte[]? bData)
		{
			const string __id = "ReadDataOf24Card.(II[B)Z";
			var native_bData = global::Android.Runtime.JNIEnv.NewArray (bData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bData, bData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bData);
				}
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Cached delegate for Update102UserKey, taking an int and a byte array.
		/// </summary>
		static global::System.Delegate? cb_Update102UserKey_IarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetUpdate102UserKey_IarrayBHandler ()
		{
			if (cb_Update102UserKey_IarrayB == null)
				cb_Update102UserKey_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Update102UserKey_IarrayB);
			return cb_Update102UserKey_IarrayB;
		}

		/// <summary>
		/// The override receives a managed copy of the Java key array, and its contents are copied
		/// back afterwards even though the method is named as an update.
		/// </summary>
		static bool n_Update102UserKey_IarrayB (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_bKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bKey = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Update102UserKey (len, bKey);
			if (bKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends len in slot 0 and the key bytes in slot 1. After the call, bKey is overwritten
		/// with Java's copy, so the caller's key array reflects any change Java made to it.
		/// </summary>
		[global::Android.Runtime.Register ("Update102UserKey", "(I[B)Z", "GetUpdate102UserKey_IarrayBHandler")]
		public virtual unsafe bool Update102UserKey (int len, byte[]? bKey)
		{
			const string __id = "Update102UserKey.(I[B)Z";
			var native_bKey = global::Android.Runtime.JNIEnv.NewArray (bKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_bKey);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bKey, bKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bKey);
				}
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Cached delegate for Verify102EzKey, taking two ints and a byte array.
		/// </summary>
		static global::System.Delegate? cb_Verify102EzKey_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetVerify102EzKey_IIarrayBHandler ()
		{
			if (cb_Verify102EzKey_IIarrayB == null)
				cb_Verify102EzKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Verify102EzKey_IIarrayB);
			return cb_Verify102EzKey_IIarrayB;
		}

		/// <summary>
		/// Converts the Java key array, calls the override with zone and len, and mirrors the array
		/// back to Java.
		/// </summary>
		static bool n_Verify102EzKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bKey = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Verify102EzKey (zone, len, bKey);
			if (bKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes zone, len and the key array in the order of "(II[B)Z" and returns Java's boolean.
		/// The key array is copied back into bKey in finally.
		/// </summary>
		[global::Android.Runtime.Register ("Verify102EzKey", "(II[B)Z", "GetVerify102EzKey_IIarrayBHandler")]
		public virtual unsafe bool Verify102EzKey (int zone, int len, byte[]? bKey)
		{
			const string __id = "Verify102EzKey.(II[B)Z";
			var native_bKey = global::Android.Runtime.JNIEnv.NewArray (bKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bKey, bKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bKey);
				}
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Cached delegate for Verify102UserKey, with the same native shape as Update102UserKey.
		/// </summary>
		static global::System.Delegate? cb_Verify102UserKey_IarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetVerify102UserKey_IarrayBHandler ()
		{
			if (cb_Verify102UserKey_IarrayB == null)
				cb_Verify102UserKey_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Verify102UserKey_IarrayB);
			return cb_Verify102UserKey_IarrayB;
		}

		/// <summary>
		/// Same marshaling as n_Update102UserKey_IarrayB, bound to the verify method.
		/// </summary>
		static bool n_Verify102UserKey_IarrayB (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_bKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bKey = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Verify102UserKey (len, bKey);
			if (bKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends len and the key bytes, matching "(I[B)Z", and returns Java's boolean. Java writes
		/// back into bKey in the same way as for Update102UserKey.
		/// </summary>
		[global::Android.Runtime.Register ("Verify102UserKey", "(I[B)Z", "GetVerify102UserKey_IarrayBHandler")]
		public virtual unsafe bool Verify102UserKey (int len, byte[]? bKey)
		{
			const string __id = "Verify102UserKey.(I[B)Z";
			var native_bKey = global::Android.Runtime.JNIEnv.NewArray (bKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_bKey);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bKey, bKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bKey);
				}
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Cached delegate for Verify1608ReadKey.
		/// </summary>
		static global::System.Delegate? cb_Verify1608ReadKey_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetVerify1608ReadKey_IIarrayBHandler ()
		{
			if (cb_Verify1608ReadKey_IIarrayB == null)
				cb_Verify1608ReadKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Verify1608ReadKey_IIarrayB);
			return cb_Verify1608ReadKey_IIarrayB;
		}

		/// <summary>
		/// Converts the key array, calls the managed Verify1608ReadKey and copies the bytes back to
		/// Java before returning the boolean.
		/// </summary>
		static bool n_Verify1608ReadKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bKey = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Verify1608ReadKey (zone, len, bKey);
			if (bKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument layout as Verify102EzKey, with zone, len and the key array, but calls the
		/// Java Verify1608ReadKey.
		/// </summary>
		[global::Android.Runtime.Register ("Verify1608ReadKey", "(II[B)Z", "GetVerify1608ReadKey_IIarrayBHandler")]
		public virtual unsafe bool Verify1608ReadKey (int zone, int len, byte[]? bKey)
		{
			const string __id = "Verify1608ReadKey.(II[B)Z";
			var native_bKey = global::Android.Runtime.JNIEnv.NewArray (bKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bKey, bKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bKey);
				}
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Cached delegate for Verify1608WriteKey.
		/// </summary>
		static global::System.Delegate? cb_Verify1608WriteKey_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetVerify1608WriteKey_IIarrayBHandler ()
		{
			if (cb_Verify1608WriteKey_IIarrayB == null)
				cb_Verify1608WriteKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Verify1608WriteKey_IIarrayB);
			return cb_Verify1608WriteKey_IIarrayB;
		}

		/// <summary>
		/// Mirrors n_Verify1608ReadKey_IIarrayB for the write-key method.
		/// </summary>
		static bool n_Verify1608WriteKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bKey = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Verify1608WriteKey (zone, len, bKey);
			if (bKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java Verify1608WriteKey with zone, len and the key array in that order. The
		/// key array is copied back into bKey afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("Verify1608WriteKey", "(II[B)Z", "GetVerify1608WriteKey_IIarrayBHandler")]
		public virtual unsafe bool Verify1608WriteKey (int zone, int len, byte[]? bKey)
		{
			const string __id = "Verify1608WriteKey.(II[B)Z";
			var native_bKey = global::Android.Runtime.JNIEnv.NewArray (bKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bKey, bKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bKey);
				}
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Cached delegate for WriteDataOf102Card, with three ints and an array like the reader.
		/// </summary>
		static global::System.Delegate? cb_WriteDataOf102Card_IIIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetWriteDataOf102Card_IIIarrayBHandler ()
		{
			if (cb_WriteDataOf102Card_IIIarrayB == null)
				cb_WriteDataOf102Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_WriteDataOf102Card_IIIarrayB);
			return cb_WriteDataOf102Card_IIIarrayB;
		}

		/// <summary>
		/// Copies the Java data into a managed array for the override and copies it back
		/// afterwards, exactly as the reader callbacks do.
		/// </summary>
		static bool n_WriteDataOf102Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.WriteDataOf102Card (zone, offset, len, bData);
			if (bData != null)
				global::Android.Runtime.JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends zone, offset, len and the source bytes. Even on this write path, bData is
		/// overwritten in finally with Java's copy of the array, so a caller that reuses the buffer
		/// sees whatever Java left in it.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDataOf102Card", "(III[B)Z", "GetWriteDataOf102Card_IIIarrayBHandler")]
		public virtual unsafe bool WriteDataOf102Card (int zone, int offset, int len, byte[]? bData)
		{
			const string __id = "WriteDataOf102Card.(III[B)Z";
			var native_bData = global::Android.Runtime.JNIEnv.NewArray (bData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bData, bData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bData);
				}
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Cached delegate for WriteDataOf1608Card.
		/// </summary>
		static global::System.Delegate? cb_WriteDataOf1608Card_IIIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetWriteDataOf1608Card_IIIarrayBHandler ()
		{
			if (cb_WriteDataOf1608Card_IIIarrayB == null)
				cb_WriteDataOf1608Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_WriteDataOf1608Card_IIIarrayB);
			return cb_WriteDataOf1608Card_IIIarrayB;
		}

		/// <summary>
		/// Same callback marshaling as n_WriteDataOf102Card_IIIarrayB.
		/// </summary>
		static bool n_WriteDataOf1608Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.WriteDataOf1608Card (zone, offset, len, bData);
			if (bData != null)
				global::Android.Runtime.JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same layout as WriteDataOf102Card, targeting the Java WriteDataOf1608Card.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDataOf1608Card", "(III[B)Z", "GetWriteDataOf1608Card_IIIarrayBHandler")]
		public virtual unsafe bool WriteDataOf1608Card (int zone, int offset, int len, byte[]? bData)
		{
			const string __id = "WriteDataOf1608Card.(III[B)Z";
			var native_bData = global::Android.Runtime.JNIEnv.NewArray (bData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bData, bData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bData);
				}
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Cached delegate for WriteDataOf24Card, which takes no zone argument.
		/// </summary>
		static global::System.Delegate? cb_WriteDataOf24Card_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetWriteDataOf24Card_IIarrayBHandler ()
		{
			if (cb_WriteDataOf24Card_IIarrayB == null)
				cb_WriteDataOf24Card_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_WriteDataOf24Card_IIarrayB);
			return cb_WriteDataOf24Card_IIarrayB;
		}

		/// <summary>
		/// Passes offset, len and the managed copy of the Java array to the override, then copies
		/// the array back to Java.
		/// </summary>
		static bool n_WriteDataOf24Card_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int len, IntPtr native_bData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.WriteDataOf24Card (offset, len, bData);
			if (bData != null)
				global::Android.Runtime.JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-slot call, "(II[B)Z", with the array in slot 2; the bData copy back follows the
		/// same rules as the other writers.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDataOf24Card", "(II[B)Z", "GetWriteDataOf24Card_IIarrayBHandler")]
		public virtual unsafe bool WriteDataOf24Card (int offset, int len, byte[]? bData)
		{
			const string __id = "WriteDataOf24Card.(II[B)Z";
			var native_bData = global::Android.Runtime.JNIEnv.NewArray (bData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bData, bData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bData);
				}
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Cached delegate for activate. The field keeps the Java method's lowercase spelling,
		/// while the managed method is named Activate.
		/// </summary>
		static global::System.Delegate? cb_activate_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetActivate_arrayBHandler ()
		{
			if (cb_activate_arrayB == null)
				cb_activate_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Activate_arrayB);
			return cb_activate_arrayB;
		}

		/// <summary>
		/// Converts the Java pAtr buffer, calls the managed Activate and copies the buffer back so
		/// the Java caller sees what the override wrote.
		/// </summary>
		static int n_Activate_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pAtr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Activate (pAtr);
			if (pAtr != null)
				global::Android.Runtime.JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the managed Activate to the lowercase Java method activate. pAtr is an output
		/// buffer the caller allocates; its contents after the call come from Java's copy, and the
		/// int result comes back unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("activate", "([B)I", "GetActivate_arrayBHandler")]
		public virtual unsafe int Activate (byte[]? pAtr)
		{
			const string __id = "activate.([B)I";
			var native_pAtr = global::Android.Runtime.JNIEnv.NewArray (pAtr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (pAtr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pAtr, pAtr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pAtr);
				}
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Cached delegate for apduTransmit, whose shape _JniMarshal_PPLILL_I is array, int, array,
		/// array in and an int out.
		/// </summary>
		static global::System.Delegate? cb_apduTransmit_arrayBIarrayBarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetApduTransmit_arrayBIarrayBarrayBHandler ()
		{
			if (cb_apduTransmit_arrayBIarrayBarrayB == null)
				cb_apduTransmit_arrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_I) n_ApduTransmit_arrayBIarrayBarrayB);
			return cb_apduTransmit_arrayBIarrayBarrayB;
		}

		/// <summary>
		/// Makes managed copies of all three Java arrays, calls the override, and copies each
		/// non-null one back separately. A null rsp therefore does not stop apdu or sw from being
		/// mirrored.
		/// </summary>
		static int n_ApduTransmit_arrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int apduLen, IntPtr native_rsp, IntPtr native_sw)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apdu = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var rsp = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var sw = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.ApduTransmit (apdu, apduLen, rsp, sw);
			if (apdu != null)
				global::Android.Runtime.JNIEnv.CopyArray (apdu, native_apdu);
			if (rsp != null)
				global::Android.Runtime.JNIEnv.CopyArray (rsp, native_rsp);
			if (sw != null)
				global::Android.Runtime.JNIEnv.CopyArray (sw, native_sw);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends apdu, apduLen, rsp and sw in the order of "([BI[B[B)I", with the int in slot 1
		/// between arrays. Each array gets its own Java copy.
		/// </summary>
		[global::Android.Runtime.Register ("apduTransmit", "([BI[B[B)I", "GetApduTransmit_arrayBIarrayBarrayBHandler")]
		public virtual unsafe int ApduTransmit (byte[]? apdu, int apduLen, byte[]? rsp, byte[]? sw)
		{
			const string __id = "apduTransmit.([BI[B[B)I";
			var native_apdu = global::Android.Runtime.JNIEnv.NewArray (apdu);
			var native_rsp = global::Android.Runtime.JNIEnv.NewArray (rsp);
			var native_sw = global::Android.Runtime.JNIEnv.NewArray (sw);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_apdu);
				__args [1] = new JniArgumentValue (apduLen);
				__args [2] = new JniArgumentValue (native_rsp);
				__args [3] = new JniArgumentValue (native_sw);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Each array is copied back and released on its own test, so with a null rsp and a
				// non-null sw only apdu and sw are handled. The caller receives Java's rsp and sw
				// contents only if it supplied arrays for them.
				if (apdu != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_apdu, apdu);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apdu);
				}
				if (rsp != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_rsp, rsp);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rsp);
				}
				if (sw != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sw, sw);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sw);
				}
				// All three managed arrays are kept reachable until the copy backs above have
				// finished.
				global::System.GC.KeepAlive (apdu);
				global::System.GC.KeepAlive (rsp);
				global::System.GC.KeepAlive (sw);
			}
		}

		/// <summary>
		/// Cached delegate for at88sc102_VerifyPassword, shaped as int, array, int in and an int
		/// out.
		/// </summary>
		static global::System.Delegate? cb_at88sc102_VerifyPassword_IarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetAt88sc102_VerifyPassword_IarrayBIHandler ()
		{
			if (cb_at88sc102_VerifyPassword_IarrayBI == null)
				cb_at88sc102_VerifyPassword_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_At88sc102_VerifyPassword_IarrayBI);
			return cb_at88sc102_VerifyPassword_IarrayBI;
		}

		/// <summary>
		/// Forwards type, the managed copy of data and length to the override, then copies data
		/// back to Java.
		/// </summary>
		static int n_At88sc102_VerifyPassword_IarrayBI (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_data, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.At88sc102_VerifyPassword (type, data, length);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java at88sc102_VerifyPassword with type, the data array and length, following
		/// "(I[BI)I". The array sits between the two ints in slot 1, and its contents come back
		/// into data after the call.
		/// </summary>
		[global::Android.Runtime.Register ("at88sc102_VerifyPassword", "(I[BI)I", "GetAt88sc102_VerifyPassword_IarrayBIHandler")]
		public virtual unsafe int At88sc102_VerifyPassword (int type, byte[]? data, int length)
		{
			const string __id = "at88sc102_VerifyPassword.(I[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (length);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for at88sc102_read, which takes two ints and returns an array.
		/// </summary>
		static global::System.Delegate? cb_at88sc102_read_II;
#pragma warning disable 0169
		static global::System.Delegate GetAt88sc102_read_IIHandler ()
		{
			if (cb_at88sc102_read_II == null)
				cb_at88sc102_read_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_At88sc102_read_II);
			return cb_at88sc102_read_II;
		}

		/// <summary>
		/// Turns the managed read result into a Java array handle for the Java caller.
		/// </summary>
		static IntPtr n_At88sc102_read_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.At88sc102_read (addr, length));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr and length and converts the returned Java byte array to a managed one. No
		/// buffer is passed in, so the result's size is whatever Java returns, and the value can be
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("at88sc102_read", "(II)[B", "GetAt88sc102_read_IIHandler")]
		public virtual unsafe byte[] At88sc102_read (int addr, int length)
		{
			const string __id = "at88sc102_read.(II)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (addr);
			__args [1] = new JniArgumentValue (length);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for at88sc102_write.
		/// </summary>
		static global::System.Delegate? cb_at88sc102_write_IarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetAt88sc102_write_IarrayBIHandler ()
		{
			if (cb_at88sc102_write_IarrayBI == null)
				cb_at88sc102_write_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_At88sc102_write_IarrayBI);
			return cb_at88sc102_write_IarrayBI;
		}

		/// <summary>
		/// Copies the Java data array in, calls the managed writer, and copies the array back to
		/// Java.
		/// </summary>
		static int n_At88sc102_write_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.At88sc102_write (addr, data, dataLen);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr, the data array and dataLen, matching "(I[BI)I". The Java int result is
		/// returned, and data is overwritten with Java's copy afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("at88sc102_write", "(I[BI)I", "GetAt88sc102_write_IarrayBIHandler")]
		public virtual unsafe int At88sc102_write (int addr, byte[]? data, int dataLen)
		{
			const string __id = "at88sc102_write.(I[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the lowercase Java close.
		/// </summary>
		static global::System.Delegate? cb_close;
#pragma warning disable 0169
		static global::System.Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Calls the managed Close, which a subclass may override, and returns its int to Java.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java close, which returns an int, unlike IccClose, which returns a boolean.
		/// The two bind separate Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("close.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for deactivate.
		/// </summary>
		static global::System.Delegate? cb_deactivate;
#pragma warning disable 0169
		static global::System.Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Deactivate);
			return cb_deactivate;
		}

		/// <summary>
		/// Resolves the managed peer and returns Deactivate's int to Java.
		/// </summary>
		static int n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Deactivate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java deactivate with no arguments and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("deactivate", "()I", "GetDeactivateHandler")]
		public virtual unsafe int Deactivate ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("deactivate.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for detect.
		/// </summary>
		static global::System.Delegate? cb_detect;
#pragma warning disable 0169
		static global::System.Delegate GetDetectHandler ()
		{
			if (cb_detect == null)
				cb_detect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Detect);
			return cb_detect;
		}

		/// <summary>
		/// Resolves the managed peer and returns Detect's int to Java.
		/// </summary>
		static int n_Detect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Detect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java detect with no arguments and returns its int unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("detect", "()I", "GetDetectHandler")]
		public virtual unsafe int Detect ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("detect.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for getEzKey, taking two ints and an array.
		/// </summary>
		static global::System.Delegate? cb_getEzKey_IIarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetGetEzKey_IIarrayBHandler ()
		{
			if (cb_getEzKey_IIarrayB == null)
				cb_getEzKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_GetEzKey_IIarrayB);
			return cb_getEzKey_IIarrayB;
		}

		/// <summary>
		/// Mirrors the Java key array through the managed GetEzKey and back.
		/// </summary>
		static bool n_GetEzKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bKey = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetEzKey (zone, len, bKey);
			if (bKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes zone, len and bKey to the Java getEzKey. Whatever Java puts in its copy of the
		/// array lands in bKey during finally, so the caller must allocate bKey before calling.
		/// </summary>
		[global::Android.Runtime.Register ("getEzKey", "(II[B)Z", "GetGetEzKey_IIarrayBHandler")]
		public virtual unsafe bool GetEzKey (int zone, int len, byte[]? bKey)
		{
			const string __id = "getEzKey.(II[B)Z";
			var native_bKey = global::Android.Runtime.JNIEnv.NewArray (bKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (bKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bKey, bKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bKey);
				}
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Cached delegate for getResponseEnable, with one Java byte in and an int out.
		/// </summary>
		static global::System.Delegate? cb_getResponseEnable_B;
#pragma warning disable 0169
		static global::System.Delegate GetGetResponseEnable_BHandler ()
		{
			if (cb_getResponseEnable_B == null)
				cb_getResponseEnable_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_GetResponseEnable_B);
			return cb_getResponseEnable_B;
		}

		/// <summary>
		/// Passes the signed byte straight through to the managed GetResponseEnable.
		/// </summary>
		static int n_GetResponseEnable_B (IntPtr jnienv, IntPtr native__this, sbyte autoFlag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetResponseEnable (autoFlag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same sbyte rules as IccAutoResponse: the Java byte is signed, so values of 128 to 255
		/// must be given as their negative equivalents. The Java int result is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getResponseEnable", "(B)I", "GetGetResponseEnable_BHandler")]
		public virtual unsafe int GetResponseEnable (sbyte autoFlag)
		{
			const string __id = "getResponseEnable.(B)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoFlag);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for open, which takes three Java bytes.
		/// </summary>
		static global::System.Delegate? cb_open_BBB;
#pragma warning disable 0169
		static global::System.Delegate GetOpen_BBBHandler ()
		{
			if (cb_open_BBB == null)
				cb_open_BBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_I) n_Open_BBB);
			return cb_open_BBB;
		}

		/// <summary>
		/// Forwards slot, CardType and Volt, all signed bytes, unchanged and in order.
		/// </summary>
		static int n_Open_BBB (IntPtr jnienv, IntPtr native__this, sbyte slot, sbyte CardType, sbyte Volt)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open (slot, CardType, Volt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends slot, CardType and Volt as three Java bytes in that order, matching "(BBB)I". Each
		/// is an sbyte, so it can only carry -128 to 127. All three share one type, so a misordered
		/// slot would go unnoticed.
		/// </summary>
		[global::Android.Runtime.Register ("open", "(BBB)I", "GetOpen_BBBHandler")]
		public virtual unsafe int Open (sbyte slot, sbyte CardType, sbyte Volt)
		{
			const string __id = "open.(BBB)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (slot);
			__args [1] = new JniArgumentValue (CardType);
			__args [2] = new JniArgumentValue (Volt);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for request_Type, with one array in and an int out.
		/// </summary>
		static global::System.Delegate? cb_request_Type_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetRequest_Type_arrayBHandler ()
		{
			if (cb_request_Type_arrayB == null)
				cb_request_Type_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Request_Type_arrayB);
			return cb_request_Type_arrayB;
		}

		/// <summary>
		/// Converts the Java type array for the override and copies the override's bytes back to
		/// Java.
		/// </summary>
		static int n_Request_Type_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_type, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Request_Type (type);
			if (type != null)
				global::Android.Runtime.JNIEnv.CopyArray (type, native_type);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the type buffer to the Java request_Type. The caller reads the bytes Java wrote
		/// from type after the call, and the int result is returned as is.
		/// </summary>
		[global::Android.Runtime.Register ("request_Type", "([B)I", "GetRequest_Type_arrayBHandler")]
		public virtual unsafe int Request_Type (byte[]? type)
		{
			const string __id = "request_Type.([B)I";
			var native_type = global::Android.Runtime.JNIEnv.NewArray (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (type != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_type, type);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
				}
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Cached delegate for setETU, with one int in and an int out.
		/// </summary>
		static global::System.Delegate? cb_setETU_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetETU_IHandler ()
		{
			if (cb_setETU_I == null)
				cb_setETU_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetETU_I);
			return cb_setETU_I;
		}

		/// <summary>
		/// Passes etuTime through unchanged to the managed SetETU.
		/// </summary>
		static int n_SetETU_I (IntPtr jnienv, IntPtr native__this, int etuTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetETU (etuTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java setETU with etuTime as its single int argument and returns the Java int.
		/// </summary>
		[global::Android.Runtime.Register ("setETU", "(I)I", "GetSetETU_IHandler")]
		public virtual unsafe int SetETU (int etuTime)
		{
			const string __id = "setETU.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (etuTime);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for sle4428_password, taking an int and an array.
		/// </summary>
		static global::System.Delegate? cb_sle4428_password_IarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4428_password_IarrayBHandler ()
		{
			if (cb_sle4428_password_IarrayB == null)
				cb_sle4428_password_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Sle4428_password_IarrayB);
			return cb_sle4428_password_IarrayB;
		}

		/// <summary>
		/// Copies the Java data array for the override and back again after the call.
		/// </summary>
		static int n_Sle4428_password_IarrayB (IntPtr jnienv, IntPtr native__this, int mode, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4428_password (mode, data);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends mode and the data array, matching "(I[B)I". The data array is overwritten with
		/// Java's copy afterwards, so bytes Java writes there reach the caller.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_password", "(I[B)I", "GetSle4428_password_IarrayBHandler")]
		public virtual unsafe int Sle4428_password (int mode, byte[]? data)
		{
			const string __id = "sle4428_password.(I[B)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (mode);
				__args [1] = new JniArgumentValue (native_data);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for sle4428_readMemory.
		/// </summary>
		static global::System.Delegate? cb_sle4428_readMemory_II;
#pragma warning disable 0169
		static global::System.Delegate GetSle4428_readMemory_IIHandler ()
		{
			if (cb_sle4428_readMemory_II == null)
				cb_sle4428_readMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4428_readMemory_II);
			return cb_sle4428_readMemory_II;
		}

		/// <summary>
		/// Converts the managed result array into a Java array for Java callers.
		/// </summary>
		static IntPtr n_Sle4428_readMemory_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.Sle4428_readMemory (addr, length));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr and length and returns the Java byte array as managed bytes. The result is
		/// cast to byte[]?, so check it for null.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_readMemory", "(II)[B", "GetSle4428_readMemory_IIHandler")]
		public virtual unsafe byte[] Sle4428_readMemory (int addr, int length)
		{
			const string __id = "sle4428_readMemory.(II)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (addr);
			__args [1] = new JniArgumentValue (length);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for sle4428_reset.
		/// </summary>
		static global::System.Delegate? cb_sle4428_reset_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4428_reset_arrayBHandler ()
		{
			if (cb_sle4428_reset_arrayB == null)
				cb_sle4428_reset_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4428_reset_arrayB);
			return cb_sle4428_reset_arrayB;
		}

		/// <summary>
		/// Copies the Java pAtr buffer through the managed override and back.
		/// </summary>
		static int n_Sle4428_reset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pAtr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4428_reset (pAtr);
			if (pAtr != null)
				global::Android.Runtime.JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same buffer pattern as Activate: pAtr is a caller-allocated output whose contents after
		/// the call are Java's, and the int result comes back unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_reset", "([B)I", "GetSle4428_reset_arrayBHandler")]
		public virtual unsafe int Sle4428_reset (byte[]? pAtr)
		{
			const string __id = "sle4428_reset.([B)I";
			var native_pAtr = global::Android.Runtime.JNIEnv.NewArray (pAtr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (pAtr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pAtr, pAtr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pAtr);
				}
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Cached delegate for sle4428_writeMemory.
		/// </summary>
		static global::System.Delegate? cb_sle4428_writeMemory_IarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetSle4428_writeMemory_IarrayBIHandler ()
		{
			if (cb_sle4428_writeMemory_IarrayBI == null)
				cb_sle4428_writeMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4428_writeMemory_IarrayBI);
			return cb_sle4428_writeMemory_IarrayBI;
		}

		/// <summary>
		/// Forwards addr, a managed copy of data and dataLen, then copies data back to Java.
		/// </summary>
		static int n_Sle4428_writeMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4428_writeMemory (addr, data, dataLen);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr, data and dataLen following "(I[BI)I". dataLen travels separately and is not
		/// checked here against data's length.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_writeMemory", "(I[BI)I", "GetSle4428_writeMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4428_writeMemory (int addr, byte[]? data, int dataLen)
		{
			const string __id = "sle4428_writeMemory.(I[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for sle4436_authenticate, taking an int and two arrays and returning an
		/// array.
		/// </summary>
		static global::System.Delegate? cb_sle4436_authenticate_IarrayBarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_authenticate_IarrayBarrayBHandler ()
		{
			if (cb_sle4436_authenticate_IarrayBarrayB == null)
				cb_sle4436_authenticate_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_Sle4436_authenticate_IarrayBarrayB);
			return cb_sle4436_authenticate_IarrayBarrayB;
		}

		/// <summary>
		/// The return value is converted to a Java array first. After that, clkCnt and
		/// challengeData are each copied back, on their own non-null tests.
		/// </summary>
		static IntPtr n_Sle4436_authenticate_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int key, IntPtr native_clkCnt, IntPtr native_challengeData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var clkCnt = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_clkCnt, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var challengeData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_challengeData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Sle4436_authenticate (key, clkCnt, challengeData));
			if (clkCnt != null)
				global::Android.Runtime.JNIEnv.CopyArray (clkCnt, native_clkCnt);
			if (challengeData != null)
				global::Android.Runtime.JNIEnv.CopyArray (challengeData, native_challengeData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends key, clkCnt and challengeData and returns the Java byte array result. Both input
		/// arrays also come back through copy back, so the method can report through three outputs:
		/// the returned array and the two buffers.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_authenticate", "(I[B[B)[B", "GetSle4436_authenticate_IarrayBarrayBHandler")]
		public virtual unsafe byte[] Sle4436_authenticate (int key, byte[]? clkCnt, byte[]? challengeData)
		{
			const string __id = "sle4436_authenticate.(I[B[B)[B";
			var native_clkCnt = global::Android.Runtime.JNIEnv.NewArray (clkCnt);
			var native_challengeData = global::Android.Runtime.JNIEnv.NewArray (challengeData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (key);
				__args [1] = new JniArgumentValue (native_clkCnt);
				__args [2] = new JniArgumentValue (native_challengeData);
				// The result is converted inside the try, before the finally block releases the
				// two argument arrays.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each argument array is copied back and freed independently, so a null clkCnt
				// does not stop challengeData from being handled.
				if (clkCnt != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_clkCnt, clkCnt);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clkCnt);
				}
				if (challengeData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_challengeData, challengeData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_challengeData);
				}
				global::System.GC.KeepAlive (clkCnt);
				global::System.GC.KeepAlive (challengeData);
			}
		}

		/// <summary>
		/// Cached delegate for sle4436_decValue, with one int in and an int out.
		/// </summary>
		static global::System.Delegate? cb_sle4436_decValue_I;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_decValue_IHandler ()
		{
			if (cb_sle4436_decValue_I == null)
				cb_sle4436_decValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Sle4436_decValue_I);
			return cb_sle4436_decValue_I;
		}

		/// <summary>
		/// Passes pValue unchanged to the managed override.
		/// </summary>
		static int n_Sle4436_decValue_I (IntPtr jnienv, IntPtr native__this, int pValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_decValue (pValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java sle4436_decValue with the single int pValue and returns the Java int.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_decValue", "(I)I", "GetSle4436_decValue_IHandler")]
		public virtual unsafe int Sle4436_decValue (int pValue)
		{
			const string __id = "sle4436_decValue.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pValue);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for sle4436_readBit.
		/// </summary>
		static global::System.Delegate? cb_sle4436_readBit_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_readBit_arrayBHandler ()
		{
			if (cb_sle4436_readBit_arrayB == null)
				cb_sle4436_readBit_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4436_readBit_arrayB);
			return cb_sle4436_readBit_arrayB;
		}

		/// <summary>
		/// Copies the Java pData buffer through the override and back.
		/// </summary>
		static int n_Sle4436_readBit_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_pData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4436_readBit (pData);
			if (pData != null)
				global::Android.Runtime.JNIEnv.CopyArray (pData, native_pData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends pData as a buffer for Java to fill. The caller sees Java's bytes in pData after
		/// the call, along with the int result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_readBit", "([B)I", "GetSle4436_readBit_arrayBHandler")]
		public virtual unsafe int Sle4436_readBit (byte[]? pData)
		{
			const string __id = "sle4436_readBit.([B)I";
			var native_pData = global::Android.Runtime.JNIEnv.NewArray (pData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pData);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (pData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pData, pData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pData);
				}
				global::System.GC.KeepAlive (pData);
			}
		}

		/// <summary>
		/// Cached delegate for sle4436_readMemory.
		/// </summary>
		static global::System.Delegate? cb_sle4436_readMemory_II;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_readMemory_IIHandler ()
		{
			if (cb_sle4436_readMemory_II == null)
				cb_sle4436_readMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4436_readMemory_II);
			return cb_sle4436_readMemory_II;
		}

		/// <summary>
		/// Converts the managed read result to a Java array for the caller.
		/// </summary>
		static IntPtr n_Sle4436_readMemory_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.Sle4436_readMemory (addr, length));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr and length and returns Java's byte array, cast to byte[]? as in the other
		/// read methods.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_readMemory", "(II)[B", "GetSle4436_readMemory_IIHandler")]
		public virtual unsafe byte[] Sle4436_readMemory (int addr, int length)
		{
			const string __id = "sle4436_readMemory.(II)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (addr);
			__args [1] = new JniArgumentValue (length);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for sle4436_regIncrease.
		/// </summary>
		static global::System.Delegate? cb_sle4436_regIncrease_I;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_regIncrease_IHandler ()
		{
			if (cb_sle4436_regIncrease_I == null)
				cb_sle4436_regIncrease_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Sle4436_regIncrease_I);
			return cb_sle4436_regIncrease_I;
		}

		/// <summary>
		/// Forwards shiftBits unchanged.
		/// </summary>
		static int n_Sle4436_regIncrease_I (IntPtr jnienv, IntPtr native__this, int shiftBits)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_regIncrease (shiftBits);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java sle4436_regIncrease with shiftBits as its single int argument and returns
		/// the int result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_regIncrease", "(I)I", "GetSle4436_regIncrease_IHandler")]
		public virtual unsafe int Sle4436_regIncrease (int shiftBits)
		{
			const string __id = "sle4436_regIncrease.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shiftBits);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for sle4436_reloadByte, which takes no arguments.
		/// </summary>
		static global::System.Delegate? cb_sle4436_reloadByte;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_reloadByteHandler ()
		{
			if (cb_sle4436_reloadByte == null)
				cb_sle4436_reloadByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Sle4436_reloadByte);
			return cb_sle4436_reloadByte;
		}

		/// <summary>
		/// Returns the managed Sle4436_reloadByte result to Java.
		/// </summary>
		static int n_Sle4436_reloadByte (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_reloadByte ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument int call, with the null argument pointer matching "()I".
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_reloadByte", "()I", "GetSle4436_reloadByteHandler")]
		public virtual unsafe int Sle4436_reloadByte ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_reloadByte.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for sle4436_reset.
		/// </summary>
		static global::System.Delegate? cb_sle4436_reset_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_reset_arrayBHandler ()
		{
			if (cb_sle4436_reset_arrayB == null)
				cb_sle4436_reset_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4436_reset_arrayB);
			return cb_sle4436_reset_arrayB;
		}

		/// <summary>
		/// Mirrors the Java pAtr buffer through the managed Sle4436_reset.
		/// </summary>
		static int n_Sle4436_reset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pAtr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4436_reset (pAtr);
			if (pAtr != null)
				global::Android.Runtime.JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pAtr buffer handling as the other reset methods and Activate.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_reset", "([B)I", "GetSle4436_reset_arrayBHandler")]
		public virtual unsafe int Sle4436_reset (byte[]? pAtr)
		{
			const string __id = "sle4436_reset.([B)I";
			var native_pAtr = global::Android.Runtime.JNIEnv.NewArray (pAtr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (pAtr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pAtr, pAtr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pAtr);
				}
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Cached delegate for sle4436_verifyPassword.
		/// </summary>
		static global::System.Delegate? cb_sle4436_verifyPassword_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_verifyPassword_arrayBHandler ()
		{
			if (cb_sle4436_verifyPassword_arrayB == null)
				cb_sle4436_verifyPassword_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4436_verifyPassword_arrayB);
			return cb_sle4436_verifyPassword_arrayB;
		}

		/// <summary>
		/// Copies the Java password array for the override and back again.
		/// </summary>
		static int n_Sle4436_verifyPassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_passwd)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var passwd = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_passwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4436_verifyPassword (passwd);
			if (passwd != null)
				global::Android.Runtime.JNIEnv.CopyArray (passwd, native_passwd);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends passwd as a Java array. Java's copy replaces the caller's bytes afterwards, so
		/// callers that need the original password bytes must keep their own copy.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_verifyPassword", "([B)I", "GetSle4436_verifyPassword_arrayBHandler")]
		public virtual unsafe int Sle4436_verifyPassword (byte[]? passwd)
		{
			const string __id = "sle4436_verifyPassword.([B)I";
			var native_passwd = global::Android.Runtime.JNIEnv.NewArray (passwd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_passwd);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (passwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_passwd, passwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_passwd);
				}
				global::System.GC.KeepAlive (passwd);
			}
		}

		/// <summary>
		/// Cached delegate for sle4436_writeBit, with no arguments.
		/// </summary>
		static global::System.Delegate? cb_sle4436_writeBit;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_writeBitHandler ()
		{
			if (cb_sle4436_writeBit == null)
				cb_sle4436_writeBit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Sle4436_writeBit);
			return cb_sle4436_writeBit;
		}

		/// <summary>
		/// Returns the managed Sle4436_writeBit result to Java.
		/// </summary>
		static int n_Sle4436_writeBit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_writeBit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java sle4436_writeBit with no arguments and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_writeBit", "()I", "GetSle4436_writeBitHandler")]
		public virtual unsafe int Sle4436_writeBit ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_writeBit.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for sle4436_writeCarry, taking int, int, array, int.
		/// </summary>
		static global::System.Delegate? cb_sle4436_writeCarry_IIarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_writeCarry_IIarrayBIHandler ()
		{
			if (cb_sle4436_writeCarry_IIarrayBI == null)
				cb_sle4436_writeCarry_IIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILI_I) n_Sle4436_writeCarry_IIarrayBI);
			return cb_sle4436_writeCarry_IIarrayBI;
		}

		/// <summary>
		/// Forwards mode, addr, a managed copy of data and dataLen, then copies data back to Java.
		/// </summary>
		static int n_Sle4436_writeCarry_IIarrayBI (IntPtr jnienv, IntPtr native__this, int mode, int addr, IntPtr native_data, int dataLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4436_writeCarry (mode, addr, data, dataLen);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Four-slot call with the array in slot 2, between addr and dataLen, as "(II[BI)I"
		/// requires. The data copy back follows the usual non-null rule.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_writeCarry", "(II[BI)I", "GetSle4436_writeCarry_IIarrayBIHandler")]
		public virtual unsafe int Sle4436_writeCarry (int mode, int addr, byte[]? data, int dataLen)
		{
			const string __id = "sle4436_writeCarry.(II[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (mode);
				__args [1] = new JniArgumentValue (addr);
				__args [2] = new JniArgumentValue (native_data);
				__args [3] = new JniArgumentValue (dataLen);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for sle4436_writeMemory.
		/// </summary>
		static global::System.Delegate? cb_sle4436_writeMemory_IarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetSle4436_writeMemory_IarrayBIHandler ()
		{
			if (cb_sle4436_writeMemory_IarrayBI == null)
				cb_sle4436_writeMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4436_writeMemory_IarrayBI);
			return cb_sle4436_writeMemory_IarrayBI;
		}

		/// <summary>
		/// Same callback marshaling as the other address-array-length writers.
		/// </summary>
		static int n_Sle4436_writeMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4436_writeMemory (addr, data, dataLen);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr, data and dataLen; the layout matches Sle4428_writeMemory, but the call
		/// targets the Java sle4436_writeMemory.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_writeMemory", "(I[BI)I", "GetSle4436_writeMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4436_writeMemory (int addr, byte[]? data, int dataLen)
		{
			const string __id = "sle4436_writeMemory.(I[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for sle4442_changePassword.
		/// </summary>
		static global::System.Delegate? cb_sle4442_changePassword_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_changePassword_arrayBHandler ()
		{
			if (cb_sle4442_changePassword_arrayB == null)
				cb_sle4442_changePassword_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_changePassword_arrayB);
			return cb_sle4442_changePassword_arrayB;
		}

		/// <summary>
		/// Copies the Java passwd array through the override and back.
		/// </summary>
		static int n_Sle4442_changePassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_passwd)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var passwd = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_passwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4442_changePassword (passwd);
			if (passwd != null)
				global::Android.Runtime.JNIEnv.CopyArray (passwd, native_passwd);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the new password bytes; as with every array argument here, passwd is overwritten
		/// with Java's copy after the call.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_changePassword", "([B)I", "GetSle4442_changePassword_arrayBHandler")]
		public virtual unsafe int Sle4442_changePassword (byte[]? passwd)
		{
			const string __id = "sle4442_changePassword.([B)I";
			var native_passwd = global::Android.Runtime.JNIEnv.NewArray (passwd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_passwd);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (passwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_passwd, passwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_passwd);
				}
				global::System.GC.KeepAlive (passwd);
			}
		}

		/// <summary>
		/// Cached delegate for sle4442_readErrorCounter.
		/// </summary>
		static global::System.Delegate? cb_sle4442_readErrorCounter_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_readErrorCounter_arrayBHandler ()
		{
			if (cb_sle4442_readErrorCounter_arrayB == null)
				cb_sle4442_readErrorCounter_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_readErrorCounter_arrayB);
			return cb_sle4442_readErrorCounter_arrayB;
		}

		/// <summary>
		/// Mirrors the errorCount buffer between Java and the managed override.
		/// </summary>
		static int n_Sle4442_readErrorCounter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var errorCount = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_errorCount, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4442_readErrorCounter (errorCount);
			if (errorCount != null)
				global::Android.Runtime.JNIEnv.CopyArray (errorCount, native_errorCount);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// errorCount is a caller-supplied output: the counter bytes reach the caller only through
		/// the copy back into that array. The int result is returned separately.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_readErrorCounter", "([B)I", "GetSle4442_readErrorCounter_arrayBHandler")]
		public virtual unsafe int Sle4442_readErrorCounter (byte[]? errorCount)
		{
			const string __id = "sle4442_readErrorCounter.([B)I";
			var native_errorCount = global::Android.Runtime.JNIEnv.NewArray (errorCount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorCount);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (errorCount != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_errorCount, errorCount);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorCount);
				}
				global::System.GC.KeepAlive (errorCount);
			}
		}

		/// <summary>
		/// Cached delegate for sle4442_readMainMemory.
		/// </summary>
		static global::System.Delegate? cb_sle4442_readMainMemory_II;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_readMainMemory_IIHandler ()
		{
			if (cb_sle4442_readMainMemory_II == null)
				cb_sle4442_readMainMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4442_readMainMemory_II);
			return cb_sle4442_readMainMemory_II;
		}

		/// <summary>
		/// Converts the managed main-memory result to a Java array.
		/// </summary>
		static IntPtr n_Sle4442_readMainMemory_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.Sle4442_readMainMemory (addr, length));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr and length and returns Java's byte array, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_readMainMemory", "(II)[B", "GetSle4442_readMainMemory_IIHandler")]
		public virtual unsafe byte[] Sle4442_readMainMemory (int addr, int length)
		{
			const string __id = "sle4442_readMainMemory.(II)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (addr);
			__args [1] = new JniArgumentValue (length);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for sle4442_readProtectionMemory. Its parameters are named address and
		/// len rather than addr and length.
		/// </summary>
		static global::System.Delegate? cb_sle4442_readProtectionMemory_II;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_readProtectionMemory_IIHandler ()
		{
			if (cb_sle4442_readProtectionMemory_II == null)
				cb_sle4442_readProtectionMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4442_readProtectionMemory_II);
			return cb_sle4442_readProtectionMemory_II;
		}

		/// <summary>
		/// Converts the managed protection-memory result to a Java array.
		/// </summary>
		static IntPtr n_Sle4442_readProtectionMemory_II (IntPtr jnienv, IntPtr native__this, int address, int len)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.Sle4442_readProtectionMemory (address, len));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends address and len and converts the returned Java array with TransferLocalRef, like
		/// the other array-returning reads.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_readProtectionMemory", "(II)[B", "GetSle4442_readProtectionMemory_IIHandler")]
		public virtual unsafe byte[] Sle4442_readProtectionMemory (int address, int len)
		{
			const string __id = "sle4442_readProtectionMemory.(II)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (address);
			__args [1] = new JniArgumentValue (len);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for sle4442_reset.
		/// </summary>
		static global::System.Delegate? cb_sle4442_reset_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_reset_arrayBHandler ()
		{
			if (cb_sle4442_reset_arrayB == null)
				cb_sle4442_reset_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_reset_arrayB);
			return cb_sle4442_reset_arrayB;
		}

		/// <summary>
		/// Mirrors the Java pAtr buffer through the managed Sle4442_reset.
		/// </summary>
		static int n_Sle4442_reset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pAtr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4442_reset (pAtr);
			if (pAtr != null)
				global::Android.Runtime.JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pAtr handling as the other reset methods: caller-allocated, filled from Java's
		/// copy, with an int result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_reset", "([B)I", "GetSle4442_reset_arrayBHandler")]
		public virtual unsafe int Sle4442_reset (byte[]? pAtr)
		{
			const string __id = "sle4442_reset.([B)I";
			var native_pAtr = global::Android.Runtime.JNIEnv.NewArray (pAtr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (pAtr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pAtr, pAtr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pAtr);
				}
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Cached delegate for sle4442_verifyPassword.
		/// </summary>
		static global::System.Delegate? cb_sle4442_verifyPassword_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_verifyPassword_arrayBHandler ()
		{
			if (cb_sle4442_verifyPassword_arrayB == null)
				cb_sle4442_verifyPassword_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_verifyPassword_arrayB);
			return cb_sle4442_verifyPassword_arrayB;
		}

		/// <summary>
		/// Copies the Java passwd array for the override and back to Java.
		/// </summary>
		static int n_Sle4442_verifyPassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_passwd)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var passwd = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_passwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4442_verifyPassword (passwd);
			if (passwd != null)
				global::Android.Runtime.JNIEnv.CopyArray (passwd, native_passwd);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends passwd to the Java sle4442_verifyPassword and returns its int; passwd holds Java's
		/// copy afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_verifyPassword", "([B)I", "GetSle4442_verifyPassword_arrayBHandler")]
		public virtual unsafe int Sle4442_verifyPassword (byte[]? passwd)
		{
			const string __id = "sle4442_verifyPassword.([B)I";
			var native_passwd = global::Android.Runtime.JNIEnv.NewArray (passwd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_passwd);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (passwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_passwd, passwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_passwd);
				}
				global::System.GC.KeepAlive (passwd);
			}
		}

		/// <summary>
		/// Cached delegate for sle4442_writeMainMemory.
		/// </summary>
		static global::System.Delegate? cb_sle4442_writeMainMemory_IarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_writeMainMemory_IarrayBIHandler ()
		{
			if (cb_sle4442_writeMainMemory_IarrayBI == null)
				cb_sle4442_writeMainMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4442_writeMainMemory_IarrayBI);
			return cb_sle4442_writeMainMemory_IarrayBI;
		}

		/// <summary>
		/// Forwards addr, a managed copy of data and dataLen, and mirrors data back to Java.
		/// </summary>
		static int n_Sle4442_writeMainMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4442_writeMainMemory (addr, data, dataLen);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends addr, data and dataLen to the Java sle4442_writeMainMemory, with the array in the
		/// middle slot as "(I[BI)I" requires.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_writeMainMemory", "(I[BI)I", "GetSle4442_writeMainMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4442_writeMainMemory (int addr, byte[]? data, int dataLen)
		{
			const string __id = "sle4442_writeMainMemory.(I[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for sle4442_writeProtectionMemory, the last callback in the class.
		/// </summary>
		static global::System.Delegate? cb_sle4442_writeProtectionMemory_IarrayBI;
#pragma warning disable 0169
		static global::System.Delegate GetSle4442_writeProtectionMemory_IarrayBIHandler ()
		{
			if (cb_sle4442_writeProtectionMemory_IarrayBI == null)
				cb_sle4442_writeProtectionMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4442_writeProtectionMemory_IarrayBI);
			return cb_sle4442_writeProtectionMemory_IarrayBI;
		}

		/// <summary>
		/// Same marshaling as n_Sle4442_writeMainMemory_IarrayBI, bound to the protection-memory
		/// writer.
		/// </summary>
		static int n_Sle4442_writeProtectionMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sle4442_writeProtectionMemory (addr, data, dataLen);
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same layout as Sle4442_writeMainMemory but targets the Java
		/// sle4442_writeProtectionMemory. data is overwritten with Java's copy after the call, like
		/// every array passed in this class.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_writeProtectionMemory", "(I[BI)I", "GetSle4442_writeProtectionMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4442_writeProtectionMemory (int addr, byte[]? data, int dataLen)
		{
			const string __id = "sle4442_writeProtectionMemory.(I[BI)I";
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Holds data reachable until the copy back and release above have completed.
				global::System.GC.KeepAlive (data);
			}
		}
	}
}
