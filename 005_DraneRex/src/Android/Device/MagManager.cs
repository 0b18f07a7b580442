/*
 * Exposes a Java device class to C#, so that each Java method can be called as a C# method through
 * JNI. Every Java method has a public virtual wrapper that packs its arguments into a
 * JniArgumentValue buffer and calls the Java method on this object's Java peer. Each method also
 * has a static n_ callback and a delegate built on first request. The Register attribute names
 * that handler, so Java can route calls back into a managed subclass that overrides the method.
 * Byte-array parameters are copied into new Java arrays before the call and copied back
 * afterwards, so the caller sees whatever the Java side wrote. All the wrappers share the single
 * static _members descriptor.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;
using Java.Lang;

namespace Android.Device {
	/// <java-name>
	/// android/device/MagManager
	/// </java-name>
	[global::Android.Runtime.Register ("android/device/MagManager", DoNotGenerateAcw=true)]
	public class MagManager : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class and the method IDs for this type. It is static, so the class
		/// lookup and the ID cache are shared by every instance and every wrapper below. Each
		/// method ID key is the Java name plus the JNI signature, for example "checkCard.()I".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/MagManager", typeof (MagManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members descriptor rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared descriptor, so every Invoke call made on an instance resolves method
		/// IDs against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the same class handle as class_ref; the runtime compares it against the
		/// instance's own type when choosing how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type that _members was built for, which is MagManager itself, not a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of the passed reference or leaves it with the caller.
		/// </summary>
		protected MagManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='MagManager']/constructor[@name='MagManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MagManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when the runtime
			// builds the wrapper around an existing peer. Creating a second Java object here would
			// orphan that peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type, so a managed subclass gets a Java object of its own
			// registered class rather than of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the new local reference. This has to happen between Start and
			// Finish, because FinishCreateInstance runs the Java constructor on the handle set
			// here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of checkCard. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_checkCard;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first call and returns the same instance afterwards, so the
		/// native method stays bound to a delegate that is still referenced.
		/// </summary>
		static Delegate GetCheckCardHandler ()
		{
			if (cb_checkCard is null)
				cb_checkCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CheckCard);
			return cb_checkCard;
		}

		/// <summary>
		/// Entry point used when Java calls checkCard on an object whose class is a managed
		/// subclass. It finds the managed wrapper for the Java reference and calls the virtual
		/// method, so an override runs.
		/// </summary>
		static int n_CheckCard (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame; the
			// null-forgiving operator assumes a wrapper can always be found.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='checkCard' and count(parameter)=0]"
		[Register ("checkCard", "()I", "GetCheckCardHandler")]
		public virtual unsafe int CheckCard ()
		{
			// Key used to look up and cache the method ID; it must match the Java name and
			// signature exactly.
			const string __id = "checkCard.()I";
			try {
				// A zero-length stackalloc gives a valid pointer for a method that takes no
				// arguments.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps this wrapper reachable until the Java call returns. Otherwise it could be
				// finalized mid-call and its Java reference released while still in use.
				GC.KeepAlive (this);
			}
		}

		/// <summary>
		/// Cached delegate for the close callback, created in the same way as the checkCard one.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-side entry for close; it dispatches to the virtual Close so that subclass overrides
		/// are honoured.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			// Calls Java close() and returns its int result unchanged; the wrapper gives that
			// number no meaning.
			const string __id = "close.()I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (this);
			}
		}

		/// <summary>
		/// Cached delegate for getAllStripInfo, which takes a single byte-array parameter.
		/// </summary>
		static Delegate? cb_getAllStripInfo_arrayB;
#pragma warning disable 0169
		static Delegate GetGetAllStripInfo_arrayBHandler ()
		{
			if (cb_getAllStripInfo_arrayB is null)
				cb_getAllStripInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAllStripInfo_arrayB);
			return cb_getAllStripInfo_arrayB;
		}

		/// <summary>
		/// Copies the Java array into a managed array, runs the virtual method, then writes the
		/// managed contents back. This way, bytes an override stores in info reach the Java caller.
		/// </summary>
		static int n_GetAllStripInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java array gives a null managed array; the copy-back below is then skipped.
			var info = (byte[]?) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetAllStripInfo (info);
			if (info != null)
				JNIEnv.CopyArray (info, native_info);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='getAllStripInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getAllStripInfo", "([B)I", "GetGetAllStripInfo_arrayBHandler")]
		public virtual unsafe int GetAllStripInfo (byte[]? info)
		{
			const string __id = "getAllStripInfo.([B)I";
			// Copies the caller's bytes into a new Java array. For example, a byte[64] becomes a
			// 64-element Java array that Java can fill in place.
			IntPtr native_info = JNIEnv.NewArray (info);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_info);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the call throws. A non-null array gets the Java contents copied
				// back, and the local reference is freed so references don't pile up in the JNI
				// frame.
				if (info != null) {
					JNIEnv.CopyArray (native_info, info);
					JNIEnv.DeleteLocalRef (native_info);
				}
				GC.KeepAlive (this);
				// Keeps the managed array alive until the copy-back above has finished.
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Cached delegate for the five-argument getEncryptStripInfo overload: two ints and three
		/// byte arrays.
		/// </summary>
		static Delegate? cb_getEncryptStripInfo_IIarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetEncryptStripInfo_IIarrayBarrayBarrayBHandler ()
		{
			if (cb_getEncryptStripInfo_IIarrayBarrayBarrayB is null)
				cb_getEncryptStripInfo_IIarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLL_I) n_GetEncryptStripInfo_IIarrayBarrayBarrayB);
			return cb_getEncryptStripInfo_IIarrayBarrayBarrayB;
		}

		/// <summary>
		/// The two int arguments arrive by value, while each of the three arrays is copied into
		/// managed memory, handed to the virtual method, and copied back if it is non-null.
		/// </summary>
		static int n_GetEncryptStripInfo_IIarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int AlgMode, int keyIndex, IntPtr native_info, IntPtr native_cardNo, IntPtr native_KSN)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var info = (byte[]?) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var cardNo = (byte[]?) JNIEnv.GetArray (native_cardNo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var KSN = (byte[]?) JNIEnv.GetArray (native_KSN, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual overload, so a managed subclass can supply the result and fill the
			// arrays.
			int __ret = __this.GetEncryptStripInfo (AlgMode, keyIndex, info, cardNo, KSN);
			if (info != null)
				JNIEnv.CopyArray (info, native_info);
			if (cardNo != null)
				JNIEnv.CopyArray (cardNo, native_cardNo);
			if (KSN != null)
				JNIEnv.CopyArray (KSN, native_KSN);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='getEncryptStripInfo' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]']]"
		[Register ("getEncryptStripInfo", "(II[B[B[B)I", "GetGetEncryptStripInfo_IIarrayBarrayBarrayBHandler")]
		public virtual unsafe int GetEncryptStripInfo (int AlgMode, int keyIndex, byte[]? info, byte[]? cardNo, byte[]? KSN)
		{
			const string __id = "getEncryptStripInfo.(II[B[B[B)I";
			// Each array gets its own Java copy. If cardNo is null and the others are not, only
			// info and KSN are copied back and released below.
			IntPtr native_info = JNIEnv.NewArray (info);
			IntPtr native_cardNo = JNIEnv.NewArray (cardNo);
			IntPtr native_KSN = JNIEnv.NewArray (KSN);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (AlgMode);
				__args [1] = new JniArgumentValue (keyIndex);
				__args [2] = new JniArgumentValue (native_info);
				__args [3] = new JniArgumentValue (native_cardNo);
				__args [4] = new JniArgumentValue (native_KSN);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is handled on its own, so a null in one argument does not skip the
				// copy-back of the others.
				if (info != null) {
					JNIEnv.CopyArray (native_info, info);
					JNIEnv.DeleteLocalRef (native_info);
				}
				if (cardNo != null) {
					JNIEnv.CopyArray (native_cardNo, cardNo);
					JNIEnv.DeleteLocalRef (native_cardNo);
				}
				if (KSN != null) {
					JNIEnv.CopyArray (native_KSN, KSN);
					JNIEnv.DeleteLocalRef (native_KSN);
				}
				// Every managed array passed in is kept alive until its copy-back is done.
				GC.KeepAlive (this);
				GC.KeepAlive (info);
				GC.KeepAlive (cardNo);
				GC.KeepAlive (KSN);
			}
		}

		/// <summary>
		/// Cached delegate for the seven-argument overload, which adds the mode int and the chipTag
		/// array.
		/// </summary>
		static Delegate? cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetEncryptStripInfo_IIIarrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB is null)
				cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILLLL_I) n_GetEncryptStripInfo_IIIarrayBarrayBarrayBarrayB);
			return cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Same round trip as the five-argument callback, extended to four arrays. The argument
		/// order follows the Java signature (III[B[B[B[B)I.
		/// </summary>
		static int n_GetEncryptStripInfo_IIIarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int AlgMode, int keyIndex, int mode, IntPtr native_info, IntPtr native_cardNo, IntPtr native_KSN, IntPtr native_chipTag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var info = (byte[]?) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var cardNo = (byte[]?) JNIEnv.GetArray (native_cardNo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var KSN = (byte[]?) JNIEnv.GetArray (native_KSN, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var chipTag = (byte[]?) JNIEnv.GetArray (native_chipTag, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the seven-argument overload. Overload resolution picks it by argument count,
			// so the two getEncryptStripInfo overloads cannot be confused.
			int __ret = __this.GetEncryptStripInfo (AlgMode, keyIndex, mode, info, cardNo, KSN, chipTag);
			if (info != null)
				JNIEnv.CopyArray (info, native_info);
			if (cardNo != null)
				JNIEnv.CopyArray (cardNo, native_cardNo);
			if (KSN != null)
				JNIEnv.CopyArray (KSN, native_KSN);
			if (chipTag != null)
				JNIEnv.CopyArray (chipTag, native_chipTag);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='getEncryptStripInfo' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte[]']]"
		[Register ("getEncryptStripInfo", "(III[B[B[B[B)I", "GetGetEncryptStripInfo_IIIarrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe int GetEncryptStripInfo (int AlgMode, int keyIndex, int mode, byte[]? info, byte[]? cardNo, byte[]? KSN, byte[]? chipTag)
		{
			const string __id = "getEncryptStripInfo.(III[B[B[B[B)I";
			// Four Java arrays are created up front, one for each managed array, before any of
			// them is placed in the argument buffer.
			IntPtr native_info = JNIEnv.NewArray (info);
			IntPtr native_cardNo = JNIEnv.NewArray (cardNo);
			IntPtr native_KSN = JNIEnv.NewArray (KSN);
			IntPtr native_chipTag = JNIEnv.NewArray (chipTag);
			try {
				// Seven slots in the same order as the JNI signature: mode goes in slot 2, before
				// the arrays. Reordering these slots would pass the values to the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (AlgMode);
				__args [1] = new JniArgumentValue (keyIndex);
				__args [2] = new JniArgumentValue (mode);
				__args [3] = new JniArgumentValue (native_info);
				__args [4] = new JniArgumentValue (native_cardNo);
				__args [5] = new JniArgumentValue (native_KSN);
				__args [6] = new JniArgumentValue (native_chipTag);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// After the call, each non-null array gets the Java contents back and then its
				// local reference is freed.
				if (info != null) {
					JNIEnv.CopyArray (native_info, info);
					JNIEnv.DeleteLocalRef (native_info);
				}
				if (cardNo != null) {
					JNIEnv.CopyArray (native_cardNo, cardNo);
					JNIEnv.DeleteLocalRef (native_cardNo);
				}
				if (KSN != null) {
					JNIEnv.CopyArray (native_KSN, KSN);
					JNIEnv.DeleteLocalRef (native_KSN);
				}
				if (chipTag != null) {
					JNIEnv.CopyArray (native_chipTag, chipTag);
					JNIEnv.DeleteLocalRef (native_chipTag);
				}
				GC.KeepAlive (this);
				GC.KeepAlive (info);
				GC.KeepAlive (cardNo);
				GC.KeepAlive (KSN);
				GC.KeepAlive (chipTag);
			}
		}

		/// <summary>
		/// Cached delegate for getSingleStripInfo, which takes one int and one byte array.
		/// </summary>
		static Delegate? cb_getSingleStripInfo_IarrayB;
#pragma warning disable 0169
		static Delegate GetGetSingleStripInfo_IarrayBHandler ()
		{
			if (cb_getSingleStripInfo_IarrayB is null)
				cb_getSingleStripInfo_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_GetSingleStripInfo_IarrayB);
			return cb_getSingleStripInfo_IarrayB;
		}

		/// <summary>
		/// Passes strip by value and round-trips info, so an override can fill the Java caller's
		/// array.
		/// </summary>
		static int n_GetSingleStripInfo_IarrayB (IntPtr jnienv, IntPtr native__this, int strip, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var info = (byte[]?) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetSingleStripInfo (strip, info);
			if (info != null)
				JNIEnv.CopyArray (info, native_info);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='getSingleStripInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("getSingleStripInfo", "(I[B)I", "GetGetSingleStripInfo_IarrayBHandler")]
		public virtual unsafe int GetSingleStripInfo (int strip, byte[]? info)
		{
			const string __id = "getSingleStripInfo.(I[B)I";
			// The strip argument is passed unchecked; any valid range is up to the Java side.
			IntPtr native_info = JNIEnv.NewArray (info);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (strip);
				__args [1] = new JniArgumentValue (native_info);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (info != null) {
					JNIEnv.CopyArray (native_info, info);
					JNIEnv.DeleteLocalRef (native_info);
				}
				GC.KeepAlive (this);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument open overload, which returns an int.
		/// </summary>
		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open is null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-side entry for open(); it forwards to the virtual Open with no arguments.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "GetOpenHandler")]
		public virtual unsafe int Open ()
		{
			// Calls Java open() and returns its int result unchanged.
			const string __id = "open.()I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (this);
			}
		}

		/// <summary>
		/// Cached delegate for open(int). Its marshal type returns a reference (L), not an int.
		/// </summary>
		static Delegate? cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I is null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// Returns the managed override's FileDescriptor to Java as a new local JNI handle, which
		/// Java owns once the callback returns.
		/// </summary>
		static IntPtr n_Open_I (IntPtr jnienv, IntPtr native__this, int onoff)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Open (onoff));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MagManager']/method[@name='open' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open", "(I)Ljava/io/FileDescriptor;", "GetOpen_IHandler")]
		public virtual unsafe global::Java.IO.FileDescriptor? Open (int onoff)
		{
			// Signature key for the overload that returns java.io.FileDescriptor. It is distinct
			// from "open.()I", so the two overloads get separate method IDs.
			const string __id = "open.(I)Ljava/io/FileDescriptor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (onoff);
				// Uses the object-returning invoke, because the Java method returns a reference
				// rather than a primitive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (this);
			}
		}

	}
}
