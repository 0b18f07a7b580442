/*
 * Gives managed code access to the static members of the Java class android/jb/utils/Tools. The
 * class computes nothing itself: each property or method packs its arguments into JNI argument
 * values, calls the Java member of the same name through the shared _members table, and converts
 * the Java result back to a managed value. Reference arguments follow one pattern. The wrapper
 * creates a local JNI reference, makes the call, and then in a finally block copies arrays back,
 * deletes local references and keeps managed objects alive until the call has returned. The static
 * DateFormat fields and the string getters are read from Java on every access, with no caching on
 * the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Utils
{
	
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java stub for this type, because the
	/// Java class named here is expected to exist already; the name must match its package path and
	/// class name exactly.
	/// </summary>
	[global::Android.Runtime.Register ("android/jb/utils/Tools", DoNotGenerateAcw=true)]
	public class Tools : global::Java.Lang.Object {

		/// <summary>
		/// Member table shared by every accessor below. Java members are looked up with
		/// "name.descriptor" keys. For example, "byteCute.([BII)[B" means a static byteCute that
		/// takes a byte[], an int and an int and returns a byte[]. A key that does not match the
		/// Java class exactly fails only when that member is first used, not at startup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/utils/Tools", typeof (Tools));

		[Register ("format")]
		public static global::Java.Text.DateFormat Format {
			// The key joins the field name and its JNI type descriptor. GetObjectValue yields a
			// local reference, and TransferLocalRef lets GetObject take it over and release it.
			// Each access reads the Java static field again, and a null field comes back as null.
			// The getters that follow differ only in the field name.
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("format.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatd")]
		public static global::Java.Text.DateFormat Formatd {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatd.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatm")]
		public static global::Java.Text.DateFormat Formatm {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatm.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatrqxq")]
		public static global::Java.Text.DateFormat Formatrqxq {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatrqxq.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formats")]
		public static global::Java.Text.DateFormat Formats {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formats.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatsj")]
		public static global::Java.Text.DateFormat Formatsj {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatsj.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatsjfz")]
		public static global::Java.Text.DateFormat Formatsjfz {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatsjfz.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatsjfzss")]
		public static global::Java.Text.DateFormat Formatsjfzss {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatsjfzss.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatw")]
		public static global::Java.Text.DateFormat Formatw {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatw.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatw2")]
		public static global::Java.Text.DateFormat Formatw2 {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatw2.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatws")]
		public static global::Java.Text.DateFormat Formatws {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatws.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("formatws2")]
		public static global::Java.Text.DateFormat Formatws2 {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatws2.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("matter_cn")]
		public static global::Java.Text.DateFormat MatterCn {
			get { return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("matter_cn.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw handle of the Java class reference owned by _members; callers may use it but must
		/// not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base resolve members against this class's table instead of
			// its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the runtime which Java class a call is bound
			// to. An instance whose managed type differs is treated as a subclass and dispatched
			// virtually.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass; both come from the same _members instance,
			// so they always describe the same class pair.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// the new wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected Tools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Tools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side has already created and bound this peer, for
			// example during activation from Java. Creating a second Java object would leave two
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() instead of typeof(Tools) lets a managed subclass be instantiated
			// as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be bound before FinishCreateInstance runs the Java ()V constructor.
			// Any callback during that constructor can then find this managed peer; swapping these
			// two steps would break that lookup.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string DateEN {
			[Register ("getDateEN", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getDateEN.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string DefaultBh {
			[Register ("getDefaultBh", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getDefaultBh.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string FileName {
			[Register ("getFileName", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getFileName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string HardwareVersion {
			[Register ("getHardwareVersion", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getHardwareVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns a Java.Util.Date wrapper, not a DateTime. Its Time property gives milliseconds
		/// since the Unix epoch when a managed conversion is needed.
		/// </summary>
		public static unsafe global::Java.Util.Date NowDate {
			[Register ("getNowDate", "()Ljava/util/Date;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.StaticMethods.InvokeObjectMethod("getNowDate.()Ljava/util/Date;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string NowDateHString {
			[Register ("getNowDateHString", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowDateHString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowDateString {
			[Register ("getNowDateString", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowDateString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowDateWeek {
			[Register ("getNowDateWeek", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowDateWeek.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowTime {
			[Register ("getNowTime", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowTime.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowTimeFz {
			[Register ("getNowTimeFz", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowTimeFz.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowTimeHString {
			[Register ("getNowTimeHString", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowTimeHString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowTimeHm {
			[Register ("getNowTimeHm", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowTimeHm.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string NowTimeString {
			[Register ("getNowTimeString", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getNowTimeString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public static unsafe string SerialNumber {
			[Register ("getSerialNumber", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getSerialNumber.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Nothing is stored in this class. The getter and setter map to the separate Java methods
		/// getShowLog and setShowLog, so the value read is whatever the Java side currently holds.
		/// </summary>
		public static unsafe bool ShowLog {
			[Register ("getShowLog", "()Z", "")]
			get {  return _members.StaticMethods.InvokeBooleanMethod("getShowLog.()Z", null);}
			[Register ("setShowLog", "(Z)V", "")]
			set {
				// A single-slot argument buffer on the stack, valid only for this call; descriptor
				// Z maps the C# bool to a Java boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod("setShowLog.(Z)V", __args);
			}
		}

		public static unsafe string Today {
			[Register ("getToday", "()Ljava/lang/String;", "")]
			get {  return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod("getToday.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
		
		/// <summary>
		/// Java int and C# int are both 32-bit signed, so Num passes unchanged; for example, 7
		/// reaches Java as 7.
		/// </summary>
		[Register ("AddZero", "(I)Ljava/lang/String;", "")]
		public static unsafe string AddZero (int Num)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Num);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("AddZero.(I)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Both inputs are copied into new Java arrays, and the result is a new managed array built
		/// from the array Java returns. The returned array is therefore never the same object as
		/// either argument.
		/// </summary>
		[Register ("arrayCopy", "([B[B)[B", "")]
		public static unsafe byte[] ArrayCopy (byte[] serialPortData_buffer, byte[] portData)
		{
			// NewArray copies the managed contents into a fresh Java array. Any change Java makes
			// to that array reaches serialPortData_buffer only through the copy-back in the
			// finally block.
			IntPtr native_serialPortData_buffer = global::Android.Runtime.JNIEnv.NewArray (serialPortData_buffer);
			IntPtr native_portData = global::Android.Runtime.JNIEnv.NewArray (portData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serialPortData_buffer);
				__args [1] = new JniArgumentValue (native_portData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("arrayCopy.([B[B)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// A null argument creates no Java array, so there is nothing to copy back or
				// delete. The copy-back also runs when the Java call throws. CopyArray must come
				// before DeleteLocalRef, because the handle is invalid once deleted.
				if (serialPortData_buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_serialPortData_buffer, serialPortData_buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serialPortData_buffer);
				}
				if (portData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_portData, portData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_portData);
				}
				// Keeps both managed arrays reachable until after the native call and the
				// copy-back, so they cannot be collected while their copies are still in use.
				global::System.GC.KeepAlive (serialPortData_buffer);
				global::System.GC.KeepAlive (portData);
			}
		}
		
		[Register ("byte2hex", "([B)Ljava/lang/String;", "")]
		public static unsafe string Byte2hex (byte[] b)
		{
			// byte[] crosses as a Java byte[] with the bits unchanged, so a managed 0xFF is seen
			// in Java as the signed value -1.
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byte2hex.([B)Ljava/lang/String;", __args);
				// The returned String local reference is released by GetString, as in the getters
				// above.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
				global::System.GC.KeepAlive (b);
			}
		}
		
		/// <summary>
		/// The arguments go in the order src, startPos, dstPos and must match the Java parameter
		/// order, because JNI passes them by position only. The two ints pass through unchanged,
		/// and any range checking is left to Java.
		/// </summary>
		[Register ("byteCute", "([BII)[B", "")]
		public static unsafe byte[] ByteCute (byte[] src, int startPos, int dstPos)
		{
			IntPtr native_src = global::Android.Runtime.JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (startPos);
				__args [2] = new JniArgumentValue (dstPos);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteCute.([BII)[B", __args);
				// GetArray creates a new managed byte[] from the returned Java array and frees its
				// local reference; src is copied back separately in finally.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (src != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_src, src);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
				}
				global::System.GC.KeepAlive (src);
			}
		}
		
		/// <summary>
		/// Java byte is signed, so this takes an sbyte. A managed byte value of 200 has to be cast
		/// unchecked to sbyte first, which gives 200 - 256 = -56.
		/// </summary>
		[Register ("byteToInt", "(B)I", "")]
		public static unsafe int ByteToInt (sbyte b)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			return  _members.StaticMethods.InvokeInt32Method("byteToInt.(B)I", __args);
		}
		
		/// <summary>
		/// Also takes a signed sbyte; values above 127 need the same unchecked cast as for
		/// ByteToInt.
		/// </summary>
		[Register ("byteToString", "(B)Ljava/lang/String;", "")]
		public static unsafe string ByteToString (sbyte oneByte)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (oneByte);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("byteToString.(B)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// One of two Java overloads of bytesToHexString; the descriptor ([B) selects this one.
		/// </summary>
		[Register ("bytesToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString (byte[] src)
		{
			IntPtr native_src = global::Android.Runtime.JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHexString.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (src != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_src, src);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
				}
				global::System.GC.KeepAlive (src);
			}
		}
		
		/// <summary>
		/// The ([BII) descriptor selects the Java overload that also takes start and size, passed
		/// as two Java ints right after the array.
		/// </summary>
		[Register ("bytesToHexString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString (byte[] src, int start, int size)
		{
			IntPtr native_src = global::Android.Runtime.JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHexString.([BII)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (src != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_src, src);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
				}
				global::System.GC.KeepAlive (src);
			}
		}
		
		/// <summary>
		/// Despite the plural name, this takes a single signed byte, not an array; the descriptor
		/// (B) confirms it.
		/// </summary>
		[Register ("bytesToHexString1234", "(B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString1234 (sbyte src)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (src);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHexString1234.(B)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// With no arguments, null is passed in place of an argument buffer.
		/// </summary>
		[Register ("checkUHFModelSetting", "()I", "")]
		public static unsafe int CheckUHFModelSetting ()
		{
			return  _members.StaticMethods.InvokeInt32Method("checkUHFModelSetting.()I", null);
		}
		
		/// <summary>
		/// Strings are copied into new Java strings, so the managed string needs no copy-back and
		/// no KeepAlive. Only the local reference is deleted, in finally, whether or not the call
		/// throws.
		/// </summary>
		[Register ("getFilterPhone", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFilterPhone (string phone)
		{
			IntPtr native_phone = global::Android.Runtime.JNIEnv.NewString (phone);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phone);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFilterPhone.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_phone);
			}
		}
		
		/// <summary>
		/// Only the context's raw handle is passed, or IntPtr.Zero, which Java sees as null.
		/// </summary>
		[Register ("getVersionCode", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetVersionCode (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				return  _members.StaticMethods.InvokeInt32Method("getVersionCode.(Landroid/content/Context;)I", __args);
			} finally {
				// Keeps context reachable until the call returns, so its Java peer is not released
				// while Java is using the raw handle.
				global::System.GC.KeepAlive (context);
			}
		}
		
		[Register ("getVersionName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetVersionName (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getVersionName.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
		
		/// <summary>
		/// The returned Java byte[] is copied into a new managed array. A Java null becomes a C#
		/// null.
		/// </summary>
		[Register ("hexString2Bytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexString2Bytes (string src)
		{
			IntPtr native_src = global::Android.Runtime.JNIEnv.NewString (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hexString2Bytes.(Ljava/lang/String;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
			}
		}
		
		/// <summary>
		/// string[] is converted to a Java String[]. After the call, CopyArray writes the Java
		/// array's elements back into strings, so any element Java replaces shows up in the
		/// caller's array.
		/// </summary>
		[Register ("hexStringsToKeys", "([Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringsToKeys (string[] strings)
		{
			IntPtr native_strings = global::Android.Runtime.JNIEnv.NewArray (strings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hexStringsToKeys.([Ljava/lang/String;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (strings != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_strings, strings);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strings);
				}
				global::System.GC.KeepAlive (strings);
			}
		}
		
		[Register ("isEmpty", "(Ljava/lang/CharSequence;)Z", "")]
		public static unsafe bool IsEmpty (global::Java.Lang.ICharSequence text)
		{
			// ToLocalJniHandle yields a local reference for the sequence, which must be deleted in
			// finally; text is also kept alive because it may be a Java-backed object.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isEmpty.(Ljava/lang/CharSequence;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (text);
			}
		}
		
		/// <summary>
		/// Passing a C# string selects this overload. A bare null literal matches both overloads
		/// equally, so the compiler rejects it until it is cast to string or ICharSequence.
		/// </summary>
		[Register ("isEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEmpty (string input)
		{
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isEmpty.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}
		
		[Register ("isHexAnd16Byte", "(Ljava/lang/String;Landroid/content/Context;)Z", "")]
		public static unsafe bool IsHexAnd16Byte (string hexString, global::Android.Content.Context context)
		{
			// Mixes both ownership rules. The new string reference belongs to this method and is
			// deleted, while the context handle belongs to its wrapper and is only kept alive.
			IntPtr native_hexString = global::Android.Runtime.JNIEnv.NewString (hexString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_hexString);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isHexAnd16Byte.(Ljava/lang/String;Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hexString);
				global::System.GC.KeepAlive (context);
			}
		}
		
		/// <summary>
		/// Same marshaling as GetFilterPhone, but the Java boolean result is returned directly.
		/// </summary>
		[Register ("isMobileNumber", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsMobileNumber (string mobiles)
		{
			IntPtr native_mobiles = global::Android.Runtime.JNIEnv.NewString (mobiles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobiles);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isMobileNumber.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mobiles);
			}
		}
		
		/// <summary>
		/// Same context handling as GetVersionCode.
		/// </summary>
		[Register ("isNetWorkConnected", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsNetWorkConnected (global::Android.Content.Context ctx)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ctx.Handle);
				return  _members.StaticMethods.InvokeBooleanMethod("isNetWorkConnected.(Landroid/content/Context;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
			}
		}
		
		/// <summary>
		/// Same context handling as GetVersionCode; the parameter name differs, but the marshaling
		/// does not.
		/// </summary>
		[Register ("isWifi", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsWifi (global::Android.Content.Context mContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mContext == null ? IntPtr.Zero : mContext.Handle);
				return  _members.StaticMethods.InvokeBooleanMethod("isWifi.(Landroid/content/Context;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (mContext);
			}
		}
		
		/// <summary>
		/// Both arrays are copied to Java before the comparison call and copied back afterwards, so
		/// the call has no effect on the managed contents unless Java modifies its copies.
		/// </summary>
		[Register ("judgeEqual", "([B[B)Z", "")]
		public static unsafe bool JudgeEqual (byte[] bt1, byte[] bt2)
		{
			IntPtr native_bt1 = global::Android.Runtime.JNIEnv.NewArray (bt1);
			IntPtr native_bt2 = global::Android.Runtime.JNIEnv.NewArray (bt2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bt1);
				__args [1] = new JniArgumentValue (native_bt2);
				// The comparison itself happens in Java; the managed side only returns its
				// boolean.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("judgeEqual.([B[B)Z", __args);
				return __rm;
			} finally {
				if (bt1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bt1, bt1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bt1);
				}
				if (bt2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bt2, bt2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bt2);
				}
				global::System.GC.KeepAlive (bt1);
				global::System.GC.KeepAlive (bt2);
			}
		}
		
		[Register ("logd", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logd (string tag, string msg)
		{
			// tag is converted before msg, matching the Java parameter order (tag, msg). Both
			// local references are deleted in finally.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod("logd.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}
		
		/// <summary>
		/// Marshals like Logd; only the Java method name differs.
		/// </summary>
		[Register ("loge", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Loge (string tag, string msg)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod("loge.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}
		
		/// <summary>
		/// Marshals like Logd; only the Java method name differs.
		/// </summary>
		[Register ("logi", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logi (string tag, string msg)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod("logi.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}
		
		/// <summary>
		/// Marshals like Logd; only the Java method name differs.
		/// </summary>
		[Register ("logv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logv (string tag, string msg)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod("logv.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}
		
		/// <summary>
		/// Marshals like Logd; only the Java method name differs.
		/// </summary>
		[Register ("logw", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logw (string tag, string msg)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod("logw.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}
		
		/// <summary>
		/// Takes a string and returns a string; both are copied across JNI and the input reference
		/// is deleted afterwards.
		/// </summary>
		[Register ("matchNum", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string MatchNum (string str)
		{
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("matchNum.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}
		
		/// <summary>
		/// A Java char and a C# char are both UTF-16 code units, so the result needs no conversion.
		/// </summary>
		[Register ("numToLetter", "(Ljava/lang/String;)C", "")]
		public static unsafe char NumToLetter (string i)
		{
			IntPtr native_i = global::Android.Runtime.JNIEnv.NewString (i);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_i);
				var __rm = _members.StaticMethods.InvokeCharMethod("numToLetter.(Ljava/lang/String;)C", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_i);
			}
		}
		
		/// <summary>
		/// Returns nothing. The context is kept alive for the call, as in GetVersionCode.
		/// </summary>
		[Register ("onExit", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnExit (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				_members.StaticMethods.InvokeVoidMethod("onExit.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
		
		/// <summary>
		/// Marshals like Byte2hex: the array is copied to Java, copied back afterwards, and the
		/// result is returned as a managed string.
		/// </summary>
		[Register ("returnType", "([B)Ljava/lang/String;", "")]
		public static unsafe string ReturnType (byte[] checkByte)
		{
			IntPtr native_checkByte = global::Android.Runtime.JNIEnv.NewArray (checkByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_checkByte);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("returnType.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (checkByte != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_checkByte, checkByte);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkByte);
				}
				global::System.GC.KeepAlive (checkByte);
			}
		}
		
		/// <summary>
		/// The result is a signed Java byte. To read it as 0–255, cast it to byte; for example, -1
		/// becomes 255.
		/// </summary>
		[Register ("stringToByte", "(Ljava/lang/String;)B", "")]
		public static unsafe sbyte StringToByte (string str)
		{
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeSByteMethod("stringToByte.(Ljava/lang/String;)B", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}
		
		[Register ("stringToKeyAction", "(Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<byte[]> StringToKeyAction (string @string)
		{
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringToKeyAction.(Ljava/lang/String;)Ljava/util/ArrayList;", __args);
				// FromJniHandle wraps the Java list instead of building a managed copy, so reads
				// from the list go back through JNI.
				return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}
		
		/// <summary>
		/// Both inputs and the result use the signed Java byte type, so each bytes-to-sbyte cast
		/// rule above applies to all three values.
		/// </summary>
		[Register ("uniteBytes", "(BB)B", "")]
		public static unsafe sbyte UniteBytes (sbyte src0, sbyte src1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (src0);
			__args [1] = new JniArgumentValue (src1);
			var __rm = _members.StaticMethods.InvokeSByteMethod("uniteBytes.(BB)B", __args);
			return __rm;
		}
	}
}
