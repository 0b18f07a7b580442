/*
 * Exposes the Java class android/device/PrinterManager to managed code. Each public member packs
 * its arguments into JNI values, calls the Java method with the same name and signature on the
 * wrapped object, and returns the Java int result unchanged. Calls from Java into managed
 * overrides go the other way: a static Get…Handler builds and caches a delegate to an n_ method,
 * which finds the managed peer for the Java this pointer, converts the JNI arguments back and
 * calls the virtual member. The only state is the Java handle kept by Java.Lang.Object, plus
 * static state: the _members lookup table and the cached cb_ delegates. No status code is checked
 * and no order of open, draw, print or close calls is enforced here.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	/// <summary>
	/// Binds this type to the Java class android/device/PrinterManager. DoNotGenerateAcw=true stops
	/// a Java callable wrapper being produced for this type itself, because the Java class already
	/// exists on the device side.
	/// </summary>
	[global::Android.Runtime.Register ("android/device/PrinterManager", DoNotGenerateAcw=true)]
	public class PrinterManager : global::Java.Lang.Object {

		/// <summary>
		/// Each PRNSTS_ constant is registered against the Java field of the same name and copied
		/// here as a plain int, so reading it costs no JNI call. No member of this class compares a
		/// result with these values. Callers that want to interpret an int result must do so
		/// themselves.
		/// </summary>
		[global::Android.Runtime.Register ("PRNSTS_BUSY")]
		public const int PrnstsBusy = (int) -4;

		[global::Android.Runtime.Register ("PRNSTS_ERR")]
		public const int PrnstsErr = (int) -256;

		[global::Android.Runtime.Register ("PRNSTS_ERR_DRIVER")]
		public const int PrnstsErrDriver = (int) -257;

		/// <summary>
		/// PrnstsOk is the only constant that is not negative; the others are -1 to -4, -256 and
		/// -257. So a test such as result &lt; 0 separates it from every other named value, but
		/// numbers outside this set match no constant at all.
		/// </summary>
		[global::Android.Runtime.Register ("PRNSTS_OK")]
		public const int PrnstsOk = (int) 0;

		[global::Android.Runtime.Register ("PRNSTS_OUT_OF_PAPER")]
		public const int PrnstsOutOfPaper = (int) -1;

		[global::Android.Runtime.Register ("PRNSTS_OVER_HEAT")]
		public const int PrnstsOverHeat = (int) -2;

		[global::Android.Runtime.Register ("PRNSTS_UNDER_VOLTAGE")]
		public const int PrnstsUnderVoltage = (int) -3;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table. It is static and
		/// internal, so other bindings in the assembly can reach the class without an instance. The
		/// new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this type's member table, so calls made through it
		/// resolve methods on android/device/PrinterManager rather than on a base Java class. It is
		/// hidden from the debugger and from IntelliSense because it is plumbing, not API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class where this binding's hierarchy
		/// starts. The base compares them with the object's actual type to tell a plain
		/// PrinterManager from a managed subclass.
		/// </summary>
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
		/// Wraps a Java object that already exists instead of creating one. The runtime needs it
		/// when, for example, GetObject in an n_ method meets a Java instance with no managed peer
		/// yet. transfer says whether the new wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected PrinterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single static lookup table for this class. It resolves JNI method ids and caches
		/// them under keys such as "getStatus.()I", and every constructor, property and wrapper in
		/// this class goes through it. Being static readonly, it is built once, when the type is
		/// first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("android/device/PrinterManager", typeof (PrinterManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/constructor[@name='PrinterManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrinterManager () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object already backs this instance, as when Java
			// code constructed it and the runtime is activating its managed peer. Creating a
			// second Java object would leave one of the two unbound, so the constructor stops
			// early.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor, signature ()V. It
			// passes the runtime type of this, so a managed subclass is instantiated as its own
			// Java class rather than as the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Must run before FinishCreateInstance, so the wrapper owns a handle when construction
			// completes. TransferLocalRef means this object takes over the local reference from
			// __r, and nothing else may delete it afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction for the same ()V signature now that the handle is set. Passing
			// null for the arguments matches the parameterless Java constructor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for getStatus. It stays null until GetGetStatusHandler first
		/// runs and is then reused. Every cb_ field below follows the same pattern for its own Java
		/// method.
		/// </summary>
		static global::System.Delegate? cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Status getter, so the
		/// runtime calls it when binding the Java method to managed code. It returns the cached
		/// delegate and creates it on the first request.
		/// </summary>
		static global::System.Delegate GetGetStatusHandler ()
		{
			// CreateDelegate wraps n_GetStatus with the runtime's handling for calls arriving from
			// Java. The _JniMarshal_PP_I cast fixes the native shape: two pointers in (the JNI
			// environment and this) and an int out.
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Entry point used when Java calls getStatus on an object whose managed class overrides
		/// Status. It resolves the peer for native__this and reads the virtual property, so the
		/// override answers Java as well.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference with the JNI caller, which frees
			// it. The ! asserts that a peer comes back, since this method has no null path of its
			// own.
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe int Status {
			// The attribute sits on the getter rather than on the property, because that accessor
			// is what maps to the Java method getStatus.
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				// A null argument pointer is how a call with no arguments is made. The int comes
				// back raw: it is not checked against the PRNSTS_ constants and never turned into
				// an exception.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for getTemp, filled on the first request by GetGetTempHandler below.
		/// </summary>
		static global::System.Delegate? cb_getTemp;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the Temp getter. It hands the runtime the
		/// same delegate instance on every call after the first.
		/// </summary>
		static global::System.Delegate GetGetTempHandler ()
		{
			if (cb_getTemp == null)
				cb_getTemp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTemp);
			return cb_getTemp;
		}

		/// <summary>
		/// Bridges Java calls to getTemp into managed code. Like n_GetStatus, it resolves the peer
		/// and reads the virtual Temp property, so a subclass override also serves Java callers.
		/// </summary>
		static int n_GetTemp (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Temp;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='getTemp' and count(parameter)=0]"
		public virtual unsafe int Temp {
			[global::Android.Runtime.Register ("getTemp", "()I", "GetGetTempHandler")]
			get {
				const string __id = "getTemp.()I";
				// Same call shape as Status: no arguments and an int back, passed through
				// untouched. Any unit or scale of the number is decided on the Java side, not
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for clearPage. Its handler is found through the name GetClearPageHandler
		/// in the Register attribute on ClearPage.
		/// </summary>
		static global::System.Delegate? cb_clearPage;
#pragma warning disable 0169
		static global::System.Delegate GetClearPageHandler ()
		{
			if (cb_clearPage == null)
				cb_clearPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ClearPage);
			return cb_clearPage;
		}

		/// <summary>
		/// Runs when Java calls clearPage on an instance whose managed class overrides ClearPage.
		/// The override's int goes straight back to Java.
		/// </summary>
		static int n_ClearPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ClearPage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='clearPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearPage", "()I", "GetClearPageHandler")]
		public virtual unsafe int ClearPage ()
		{
			const string __id = "clearPage.()I";
			// Calls the wrapped Java object with no arguments. A managed override that calls
			// base.ClearPage() reaches this line and so the Java implementation.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for close; like the other cb_ fields it is written once and then only
		/// read.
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
		/// Java-side entry for close: it forwards to the virtual Close so that a managed override
		/// can replace the Java behaviour.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			const string __id = "close.()I";
			// Returns Java's int result. This wrapper neither disposes itself nor drops its Java
			// handle here, so as far as this class is concerned the object stays usable after
			// Close.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for drawBarcode. The field name repeats the JNI parameter list so that
		/// the overloads of one Java name stay distinct.
		/// </summary>
		static global::System.Delegate? cb_drawBarcode_Ljava_lang_String_IIIIII;
#pragma warning disable 0169
		static global::System.Delegate GetDrawBarcode_Ljava_lang_String_IIIIIIHandler ()
		{
			// _JniMarshal_PPLIIIIII_I reads as two pointers, one object reference (the string),
			// six ints, and an int result, matching the Java parameters one for one.
			if (cb_drawBarcode_Ljava_lang_String_IIIIII == null)
				cb_drawBarcode_Ljava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIII_I) n_DrawBarcode_Ljava_lang_String_IIIIII);
			return cb_drawBarcode_Ljava_lang_String_IIIIII;
		}

		/// <summary>
		/// Receives the barcode text as a raw JNI string reference and the six ints in signature
		/// order. The text is converted to a managed string before the override runs.
		/// </summary>
		static int n_DrawBarcode_Ljava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int barcodetype, int width, int height, int rotate)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the string reference belongs to the Java caller, which releases it,
			// so no DeleteLocalRef appears in this method.
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.DrawBarcode (data, x, y, barcodetype, width, height, rotate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawBarcode' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("drawBarcode", "(Ljava/lang/String;IIIIII)I", "GetDrawBarcode_Ljava_lang_String_IIIIIIHandler")]
		public virtual unsafe int DrawBarcode (string? data, int x, int y, int barcodetype, int width, int height, int rotate)
		{
			// Creates a JNI local reference to a Java copy of data, which the finally block frees.
			// It is created before the try, so a failure inside NewString leaves nothing for the
			// finally block to release.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Seven slots, one per Java parameter. JNI reads them by position, so each index
				// must match the parameter's place in the signature. Example: y is the third
				// parameter, so it goes into __args[2].
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (barcodetype);
				__args [4] = new JniArgumentValue (width);
				__args [5] = new JniArgumentValue (height);
				__args [6] = new JniArgumentValue (rotate);
				const string __id = "drawBarcode.(Ljava/lang/String;IIIIII)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs after a normal return and after a Java exception alike. Repeated calls
				// therefore do not pile up entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached callback for drawBitmap, created by the handler below on first use.
		/// </summary>
		static global::System.Delegate? cb_drawBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static global::System.Delegate GetDrawBitmap_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_drawBitmap_Landroid_graphics_Bitmap_II == null)
				cb_drawBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_DrawBitmap_Landroid_graphics_Bitmap_II);
			return cb_drawBitmap_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Converts the incoming bitmap reference to its managed Bitmap peer, typed as nullable,
		/// and passes it with the two destination coordinates to the virtual DrawBitmap.
		/// </summary>
		static int n_DrawBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp, int xDest, int yDest)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
			return __this.DrawBitmap (bmp, xDest, yDest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("drawBitmap", "(Landroid/graphics/Bitmap;II)I", "GetDrawBitmap_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe int DrawBitmap (global::Android.Graphics.Bitmap? bmp, int xDest, int yDest)
		{
			// No local reference is created in this method, so the finally block deletes nothing;
			// it only keeps bmp alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap is sent as a zero handle, which JNI treats as Java null. Otherwise
				// the Bitmap's existing handle is passed, and no pixel data is copied.
				__args [0] = new JniArgumentValue ((bmp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
				__args [1] = new JniArgumentValue (xDest);
				__args [2] = new JniArgumentValue (yDest);
				const string __id = "drawBitmap.(Landroid/graphics/Bitmap;II)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed Bitmap reachable until the Java call returns. Without it the
				// collector could finalize the peer after its Handle was read, releasing a
				// reference Java is still using.
				GC.KeepAlive (bmp);
			}
		}

		/// <summary>
		/// Cached callback for drawBitmapEx. Its marshal type _JniMarshal_PPLIIII_I takes one array
		/// reference and four ints.
		/// </summary>
		static global::System.Delegate? cb_drawBitmapEx_arrayBIIII;
#pragma warning disable 0169
		static global::System.Delegate GetDrawBitmapEx_arrayBIIIIHandler ()
		{
			if (cb_drawBitmapEx_arrayBIIII == null)
				cb_drawBitmapEx_arrayBIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_I) n_DrawBitmapEx_arrayBIIII);
			return cb_drawBitmapEx_arrayBIIII;
		}

		/// <summary>
		/// Java passes a byte array that the override may change. The method copies it into a
		/// managed array, runs DrawBitmapEx, then writes the managed contents back into the Java
		/// array. Example: if an override sets pbmp[0] = 1, Java sees that byte once the call
		/// returns.
		/// </summary>
		static int n_DrawBitmapEx_arrayBIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_pbmp, int xDest, int yDest, int widthDest, int heightDest)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? pbmp = (byte[]?) JNIEnv.GetArray (native_pbmp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DrawBitmapEx (pbmp, xDest, yDest, widthDest, heightDest);
			// The copy-back is skipped when the Java array was null, because there is nothing to
			// write into.
			if (pbmp != null)
				JNIEnv.CopyArray (pbmp, native_pbmp);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawBitmapEx' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("drawBitmapEx", "([BIIII)I", "GetDrawBitmapEx_arrayBIIIIHandler")]
		public virtual unsafe int DrawBitmapEx (byte[]? pbmp, int xDest, int yDest, int widthDest, int heightDest)
		{
			// NewArray copies the managed bytes into a new Java byte[] and returns a local
			// reference to it. The Java method works on that copy, never on pbmp itself.
			IntPtr native_pbmp = JNIEnv.NewArray (pbmp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_pbmp);
				__args [1] = new JniArgumentValue (xDest);
				__args [2] = new JniArgumentValue (yDest);
				__args [3] = new JniArgumentValue (widthDest);
				__args [4] = new JniArgumentValue (heightDest);
				const string __id = "drawBitmapEx.([BIIII)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// After the call, CopyArray writes the Java array's contents back into pbmp, so
				// changes the Java method makes to the buffer reach the caller. pbmp thus behaves
				// as an in-out buffer. Because this sits in finally, the copy-back also runs when
				// the Java call throws.
				if (pbmp != null) {
					JNIEnv.CopyArray (native_pbmp, pbmp);
					JNIEnv.DeleteLocalRef (native_pbmp);
				}
				// Keeps the managed array reachable until both the Java call and the copy-back
				// have finished.
				GC.KeepAlive (pbmp);
			}
		}

		/// <summary>
		/// Cached callback for drawLine; five int parameters and an int result.
		/// </summary>
		static global::System.Delegate? cb_drawLine_IIIII;
#pragma warning disable 0169
		static global::System.Delegate GetDrawLine_IIIIIHandler ()
		{
			if (cb_drawLine_IIIII == null)
				cb_drawLine_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_I) n_DrawLine_IIIII);
			return cb_drawLine_IIIII;
		}

		/// <summary>
		/// Forwards Java's two end points and the line width unchanged to the virtual DrawLine.
		/// </summary>
		static int n_DrawLine_IIIII (IntPtr jnienv, IntPtr native__this, int x0, int y0, int x1, int y1, int lineWidth)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawLine (x0, y0, x1, y1, lineWidth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawLine' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("drawLine", "(IIIII)I", "GetDrawLine_IIIIIHandler")]
		public virtual unsafe int DrawLine (int x0, int y0, int x1, int y1, int lineWidth)
		{
			// Only ints are passed, so no JNI references are created and no try/finally is needed.
			// Slots 0 to 3 hold x0, y0, x1 and y1 in that order; slot 4 holds the width.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x0);
			__args [1] = new JniArgumentValue (y0);
			__args [2] = new JniArgumentValue (x1);
			__args [3] = new JniArgumentValue (y1);
			__args [4] = new JniArgumentValue (lineWidth);
			const string __id = "drawLine.(IIIII)I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for drawText. The field name encodes both String parameters and the two
		/// boolean flags.
		/// </summary>
		static global::System.Delegate? cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
#pragma warning disable 0169
		static global::System.Delegate GetDrawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler ()
		{
			if (cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI == null)
				cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILIZZI_I) n_DrawText_Ljava_lang_String_IILjava_lang_String_IZZI);
			return cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
		}

		/// <summary>
		/// Both string arguments arrive as JNI references and become managed strings. The bold and
		/// italic flags arrive already marshalled as bool.
		/// </summary>
		static int n_DrawText_Ljava_lang_String_IILjava_lang_String_IZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, IntPtr native_fontname, int fontsize, bool bold, bool italic, int rotate)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			string? fontname = JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
			return __this.DrawText (data, x, y, fontname, fontsize, bold, italic, rotate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawText' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("drawText", "(Ljava/lang/String;IILjava/lang/String;IZZI)I", "GetDrawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler")]
		public virtual unsafe int DrawText (string? data, int x, int y, string? fontname, int fontsize, bool bold, bool italic, int rotate)
		{
			// Two local references are created, one for the text and one for the font name. The
			// finally block frees both, however the call ends.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_fontname = JNIEnv.NewString (fontname);
			try {
				// Eight slots: the text at 0 and the font name at 3, with bold and italic at 5 and
				// 6 passed as JNI booleans. That is why ZZ appears in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_fontname);
				__args [4] = new JniArgumentValue (fontsize);
				__args [5] = new JniArgumentValue (bold);
				__args [6] = new JniArgumentValue (italic);
				__args [7] = new JniArgumentValue (rotate);
				// The signature reads as String, int, int, String, int, boolean, boolean, int,
				// returning int. The order must match the slot indices above.
				const string __id = "drawText.(Ljava/lang/String;IILjava/lang/String;IZZI)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both deletes run even if the Java call throws, so neither string reference
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_fontname);
			}
		}

		/// <summary>
		/// Cached callback for drawTextEx, the ten-parameter text variant.
		/// </summary>
		static global::System.Delegate? cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
#pragma warning disable 0169
		static global::System.Delegate GetDrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler ()
		{
			if (cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII == null)
				cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIILIIII_I) n_DrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII);
			return cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
		}

		/// <summary>
		/// Like n_DrawText_…, but width and height follow the position and style and format follow
		/// rotate. The two string references arrive as the first and sixth Java parameters.
		/// </summary>
		static int n_DrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int width, int height, IntPtr native_fontname, int fontsize, int rotate, int style, int format)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			string? fontname = JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
			return __this.DrawTextEx (data, x, y, width, height, fontname, fontsize, rotate, style, format);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawTextEx' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[global::Android.Runtime.Register ("drawTextEx", "(Ljava/lang/String;IIIILjava/lang/String;IIII)I", "GetDrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler")]
		public virtual unsafe int DrawTextEx (string? data, int x, int y, int width, int height, string? fontname, int fontsize, int rotate, int style, int format)
		{
			// As in DrawText, two local references are made up front and released together in the
			// finally block below.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_fontname = JNIEnv.NewString (fontname);
			try {
				// Ten slots. The font name sits at index 5, after x, y, width and height, so
				// adding a parameter before it would shift every later index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (native_fontname);
				__args [6] = new JniArgumentValue (fontsize);
				__args [7] = new JniArgumentValue (rotate);
				__args [8] = new JniArgumentValue (style);
				__args [9] = new JniArgumentValue (format);
				// The signature reads as String, four ints, String, four ints, returning int.
				const string __id = "drawTextEx.(Ljava/lang/String;IIIILjava/lang/String;IIII)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees both Java strings created above, on success and on failure alike.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_fontname);
			}
		}

		/// <summary>
		/// Cached callback for open; its delegate shape _JniMarshal_PP_I takes no arguments and
		/// returns int.
		/// </summary>
		static global::System.Delegate? cb_open;
#pragma warning disable 0169
		static global::System.Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-side entry for open on an overriding subclass. It calls the virtual Open and
		/// returns the override's int.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()I", "GetOpenHandler")]
		public virtual unsafe int Open ()
		{
			const string __id = "open.()I";
			// Returns Java's int as is. No managed flag records that the printer is open, so
			// calling draw or print methods before Open is not prevented here.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for paperFeed. Its _JniMarshal_PPI_V shape takes one int and returns
		/// nothing.
		/// </summary>
		static global::System.Delegate? cb_paperFeed_I;
#pragma warning disable 0169
		static global::System.Delegate GetPaperFeed_IHandler ()
		{
			if (cb_paperFeed_I == null)
				cb_paperFeed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_PaperFeed_I);
			return cb_paperFeed_I;
		}

		/// <summary>
		/// Returns void, so Java gets no result from a managed override of PaperFeed.
		/// </summary>
		static void n_PaperFeed_I (IntPtr jnienv, IntPtr native__this, int len)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PaperFeed (len);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='paperFeed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("paperFeed", "(I)V", "GetPaperFeed_IHandler")]
		public virtual unsafe void PaperFeed (int len)
		{
			// One slot holding len. The value is passed without any range check, so any limit lies
			// with the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (len);
			const string __id = "paperFeed.(I)V";
			// Uses the void invoke because the signature (I)V has no return value. A problem can
			// reach managed code only as an exception from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for printCachedPage, which takes no arguments and returns int.
		/// </summary>
		static global::System.Delegate? cb_printCachedPage;
#pragma warning disable 0169
		static global::System.Delegate GetPrintCachedPageHandler ()
		{
			if (cb_printCachedPage == null)
				cb_printCachedPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrintCachedPage);
			return cb_printCachedPage;
		}

		/// <summary>
		/// Bridges Java calls of printCachedPage to the virtual PrintCachedPage, so an override
		/// runs in its place.
		/// </summary>
		static int n_PrintCachedPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintCachedPage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='printCachedPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printCachedPage", "()I", "GetPrintCachedPageHandler")]
		public virtual unsafe int PrintCachedPage ()
		{
			const string __id = "printCachedPage.()I";
			// No arguments and a raw int result. Nothing here links this call to any earlier draw
			// call; any page content it prints is held on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for printPage. _JniMarshal_PPI_I takes one int and returns int.
		/// </summary>
		static global::System.Delegate? cb_printPage_I;
#pragma warning disable 0169
		static global::System.Delegate GetPrintPage_IHandler ()
		{
			if (cb_printPage_I == null)
				cb_printPage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PrintPage_I);
			return cb_printPage_I;
		}

		/// <summary>
		/// Passes Java's rotate value to the managed override unchanged and returns its int.
		/// </summary>
		static int n_PrintPage_I (IntPtr jnienv, IntPtr native__this, int rotate)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrintPage (rotate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='printPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printPage", "(I)I", "GetPrintPage_IHandler")]
		public virtual unsafe int PrintPage (int rotate)
		{
			// One slot for rotate; the value is sent as given, with no check against allowed
			// angles or codes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotate);
			const string __id = "printPage.(I)I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The prn_-prefixed members below bind separate Java methods from the unprefixed ones
		/// above. Each has its own id string and cached delegate, and this class never routes one
		/// family through the other.
		/// </summary>
		static global::System.Delegate? cb_prn_clearPage;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_clearPageHandler ()
		{
			if (cb_prn_clearPage == null)
				cb_prn_clearPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Prn_clearPage);
			return cb_prn_clearPage;
		}

		/// <summary>
		/// Java-side entry for prn_clearPage on an overriding subclass; it returns the override's
		/// int.
		/// </summary>
		static int n_Prn_clearPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_clearPage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_clearPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prn_clearPage", "()I", "GetPrn_clearPageHandler")]
		public virtual unsafe int Prn_clearPage ()
		{
			const string __id = "prn_clearPage.()I";
			// Calls prn_clearPage with no arguments. This is distinct from the clearPage call in
			// ClearPage, even though the managed names look alike.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_close. It uses the void shape _JniMarshal_PP_V, unlike close,
		/// which returns int.
		/// </summary>
		static global::System.Delegate? cb_prn_close;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_closeHandler ()
		{
			if (cb_prn_close == null)
				cb_prn_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Prn_close);
			return cb_prn_close;
		}

		/// <summary>
		/// Returns nothing to Java because prn_close is void.
		/// </summary>
		static void n_Prn_close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Prn_close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prn_close", "()V", "GetPrn_closeHandler")]
		public virtual unsafe void Prn_close ()
		{
			const string __id = "prn_close.()V";
			// prn_close returns void, whereas close returns int. Switching a caller from Close to
			// Prn_close therefore loses the result value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for prn_drawBarcode, with the same parameter list as drawBarcode.
		/// </summary>
		static global::System.Delegate? cb_prn_drawBarcode_Ljava_lang_String_IIIIII;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_drawBarcode_Ljava_lang_String_IIIIIIHandler ()
		{
			if (cb_prn_drawBarcode_Ljava_lang_String_IIIIII == null)
				cb_prn_drawBarcode_Ljava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIII_I) n_Prn_drawBarcode_Ljava_lang_String_IIIIII);
			return cb_prn_drawBarcode_Ljava_lang_String_IIIIII;
		}

		/// <summary>
		/// Converts the barcode text reference to a managed string and forwards it with the six
		/// ints, in order, to the virtual Prn_drawBarcode.
		/// </summary>
		static int n_Prn_drawBarcode_Ljava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int barcodetype, int width, int height, int rotate)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.Prn_drawBarcode (data, x, y, barcodetype, width, height, rotate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawBarcode' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("prn_drawBarcode", "(Ljava/lang/String;IIIIII)I", "GetPrn_drawBarcode_Ljava_lang_String_IIIIIIHandler")]
		public virtual unsafe int Prn_drawBarcode (string? data, int x, int y, int barcodetype, int width, int height, int rotate)
		{
			// Local reference for the text, freed in the finally block below whether or not the
			// Java call succeeds.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Seven slots in signature order. Only slot 0 holds a reference; the rest are
				// plain ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (barcodetype);
				__args [4] = new JniArgumentValue (width);
				__args [5] = new JniArgumentValue (height);
				__args [6] = new JniArgumentValue (rotate);
				// The signature matches drawBarcode exactly; only the method name differs, so the
				// id strings must not be confused.
				const string __id = "prn_drawBarcode.(Ljava/lang/String;IIIIII)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the Java copy of data after every call, including one that throws.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached callback for prn_drawBitmap.
		/// </summary>
		static global::System.Delegate? cb_prn_drawBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_drawBitmap_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_prn_drawBitmap_Landroid_graphics_Bitmap_II == null)
				cb_prn_drawBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_Prn_drawBitmap_Landroid_graphics_Bitmap_II);
			return cb_prn_drawBitmap_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Resolves the managed Bitmap peer for the incoming reference and passes it with the
		/// destination point to the virtual Prn_drawBitmap.
		/// </summary>
		static int n_Prn_drawBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp, int xDest, int yDest)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
			return __this.Prn_drawBitmap (bmp, xDest, yDest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("prn_drawBitmap", "(Landroid/graphics/Bitmap;II)I", "GetPrn_drawBitmap_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe int Prn_drawBitmap (global::Android.Graphics.Bitmap? bmp, int xDest, int yDest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Sends a zero handle for a null bitmap and otherwise the Bitmap's existing
				// handle. No pixels are copied and no new reference is made.
				__args [0] = new JniArgumentValue ((bmp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
				__args [1] = new JniArgumentValue (xDest);
				__args [2] = new JniArgumentValue (yDest);
				const string __id = "prn_drawBitmap.(Landroid/graphics/Bitmap;II)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps bmp alive until the call returns, so its Java reference is not released by
				// the collector mid-call.
				GC.KeepAlive (bmp);
			}
		}

		/// <summary>
		/// Cached callback for prn_drawLine, five ints in and an int out.
		/// </summary>
		static global::System.Delegate? cb_prn_drawLine_IIIII;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_drawLine_IIIIIHandler ()
		{
			if (cb_prn_drawLine_IIIII == null)
				cb_prn_drawLine_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_I) n_Prn_drawLine_IIIII);
			return cb_prn_drawLine_IIIII;
		}

		/// <summary>
		/// Forwards both end points and the line width from Java to the virtual Prn_drawLine.
		/// </summary>
		static int n_Prn_drawLine_IIIII (IntPtr jnienv, IntPtr native__this, int x0, int y0, int x1, int y1, int lineWidth)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_drawLine (x0, y0, x1, y1, lineWidth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawLine' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("prn_drawLine", "(IIIII)I", "GetPrn_drawLine_IIIIIHandler")]
		public virtual unsafe int Prn_drawLine (int x0, int y0, int x1, int y1, int lineWidth)
		{
			// Int-only arguments, so there is no reference cleanup. x0, y0, x1 and y1 fill slots 0
			// to 3 and lineWidth fills slot 4.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x0);
			__args [1] = new JniArgumentValue (y0);
			__args [2] = new JniArgumentValue (x1);
			__args [3] = new JniArgumentValue (y1);
			__args [4] = new JniArgumentValue (lineWidth);
			const string __id = "prn_drawLine.(IIIII)I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_drawText.
		/// </summary>
		static global::System.Delegate? cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_drawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler ()
		{
			if (cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI == null)
				cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILIZZI_I) n_Prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI);
			return cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
		}

		/// <summary>
		/// Turns both string references into managed strings and forwards all eight values, in
		/// order, to the virtual Prn_drawText.
		/// </summary>
		static int n_Prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, IntPtr native_fontname, int fontsize, bool bold, bool italic, int rotate)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			string? fontname = JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
			return __this.Prn_drawText (data, x, y, fontname, fontsize, bold, italic, rotate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawText' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("prn_drawText", "(Ljava/lang/String;IILjava/lang/String;IZZI)I", "GetPrn_drawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler")]
		public virtual unsafe int Prn_drawText (string? data, int x, int y, string? fontname, int fontsize, bool bold, bool italic, int rotate)
		{
			// Creates Java strings for the text and the font name; both local references are
			// released in finally.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_fontname = JNIEnv.NewString (fontname);
			try {
				// Slot layout matches DrawText: text at 0, font name at 3, bold and italic at 5
				// and 6.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_fontname);
				__args [4] = new JniArgumentValue (fontsize);
				__args [5] = new JniArgumentValue (bold);
				__args [6] = new JniArgumentValue (italic);
				__args [7] = new JniArgumentValue (rotate);
				const string __id = "prn_drawText.(Ljava/lang/String;IILjava/lang/String;IZZI)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both deletes run on every exit path, so a failing call does not leak either
				// reference.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_fontname);
			}
		}

		/// <summary>
		/// Cached callback for prn_drawTextEx.
		/// </summary>
		static global::System.Delegate? cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler ()
		{
			if (cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII == null)
				cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIILIIII_I) n_Prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII);
			return cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
		}

		/// <summary>
		/// Converts the two string references, at parameter positions one and six, and forwards all
		/// ten values to the virtual Prn_drawTextEx.
		/// </summary>
		static int n_Prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int width, int height, IntPtr native_fontname, int fontsize, int rotate, int style, int format)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			string? fontname = JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
			return __this.Prn_drawTextEx (data, x, y, width, height, fontname, fontsize, rotate, style, format);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawTextEx' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[global::Android.Runtime.Register ("prn_drawTextEx", "(Ljava/lang/String;IIIILjava/lang/String;IIII)I", "GetPrn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler")]
		public virtual unsafe int Prn_drawTextEx (string? data, int x, int y, int width, int height, string? fontname, int fontsize, int rotate, int style, int format)
		{
			// Two local references, text and font name, released together in the finally block
			// below.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_fontname = JNIEnv.NewString (fontname);
			try {
				// Ten slots with the same layout as DrawTextEx; the font name is at index 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (native_fontname);
				__args [6] = new JniArgumentValue (fontsize);
				__args [7] = new JniArgumentValue (rotate);
				__args [8] = new JniArgumentValue (style);
				__args [9] = new JniArgumentValue (format);
				const string __id = "prn_drawTextEx.(Ljava/lang/String;IIIILjava/lang/String;IIII)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees both Java strings whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_fontname);
			}
		}

		/// <summary>
		/// Cached callback for prn_getStatus.
		/// </summary>
		static global::System.Delegate? cb_prn_getStatus;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_getStatusHandler ()
		{
			if (cb_prn_getStatus == null)
				cb_prn_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Prn_getStatus);
			return cb_prn_getStatus;
		}

		/// <summary>
		/// Java-side entry for prn_getStatus on an overriding subclass.
		/// </summary>
		static int n_Prn_getStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_getStatus ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_getStatus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prn_getStatus", "()I", "GetPrn_getStatusHandler")]
		public virtual unsafe int Prn_getStatus ()
		{
			const string __id = "prn_getStatus.()I";
			// Unlike Status, this is a method, so callers write Prn_getStatus(). Each returns the
			// raw int of its own Java method, and neither checks it against the PRNSTS_ constants.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_getTemp.
		/// </summary>
		static global::System.Delegate? cb_prn_getTemp;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_getTempHandler ()
		{
			if (cb_prn_getTemp == null)
				cb_prn_getTemp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Prn_getTemp);
			return cb_prn_getTemp;
		}

		/// <summary>
		/// Forwards a Java call of prn_getTemp to the virtual Prn_getTemp.
		/// </summary>
		static int n_Prn_getTemp (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_getTemp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_getTemp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prn_getTemp", "()I", "GetPrn_getTempHandler")]
		public virtual unsafe int Prn_getTemp ()
		{
			const string __id = "prn_getTemp.()I";
			// A method counterpart to the Temp property, bound to a different Java method. The int
			// comes back untouched.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_open.
		/// </summary>
		static global::System.Delegate? cb_prn_open;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_openHandler ()
		{
			if (cb_prn_open == null)
				cb_prn_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Prn_open);
			return cb_prn_open;
		}

		/// <summary>
		/// Java-side entry for prn_open; it returns the override's int.
		/// </summary>
		static int n_Prn_open (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prn_open", "()I", "GetPrn_openHandler")]
		public virtual unsafe int Prn_open ()
		{
			const string __id = "prn_open.()I";
			// Returns Java's result as is. No state is recorded here, so later prn_ calls are not
			// blocked if it reports a failure.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_paperBack. Its void shape _JniMarshal_PPI_V takes one int.
		/// </summary>
		static global::System.Delegate? cb_prn_paperBack_I;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_paperBack_IHandler ()
		{
			if (cb_prn_paperBack_I == null)
				cb_prn_paperBack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Prn_paperBack_I);
			return cb_prn_paperBack_I;
		}

		/// <summary>
		/// Returns nothing to Java; it only forwards len to the virtual Prn_paperBack.
		/// </summary>
		static void n_Prn_paperBack_I (IntPtr jnienv, IntPtr native__this, int len)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Prn_paperBack (len);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_paperBack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("prn_paperBack", "(I)V", "GetPrn_paperBack_IHandler")]
		public virtual unsafe void Prn_paperBack (int len)
		{
			// One slot for len, passed unchecked, including zero or negative values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (len);
			const string __id = "prn_paperBack.(I)V";
			// A void call: no result comes back, so nothing tells the caller how far the paper
			// moved.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for prn_paperForWard; the odd capitalisation matches the Java method
		/// name and must stay as is for the lookup to work.
		/// </summary>
		static global::System.Delegate? cb_prn_paperForWard_I;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_paperForWard_IHandler ()
		{
			if (cb_prn_paperForWard_I == null)
				cb_prn_paperForWard_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Prn_paperForWard_I);
			return cb_prn_paperForWard_I;
		}

		/// <summary>
		/// Forwards len from Java to the virtual Prn_paperForWard.
		/// </summary>
		static void n_Prn_paperForWard_I (IntPtr jnienv, IntPtr native__this, int len)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Prn_paperForWard (len);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_paperForWard' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("prn_paperForWard", "(I)V", "GetPrn_paperForWard_IHandler")]
		public virtual unsafe void Prn_paperForWard (int len)
		{
			// One slot for len, passed without a range check.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (len);
			const string __id = "prn_paperForWard.(I)V";
			// The id string must match the Java name exactly, including the capital W, or method
			// resolution fails.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for prn_printPage.
		/// </summary>
		static global::System.Delegate? cb_prn_printPage_I;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_printPage_IHandler ()
		{
			if (cb_prn_printPage_I == null)
				cb_prn_printPage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Prn_printPage_I);
			return cb_prn_printPage_I;
		}

		/// <summary>
		/// Passes rotate from Java to the virtual Prn_printPage and returns its int.
		/// </summary>
		static int n_Prn_printPage_I (IntPtr jnienv, IntPtr native__this, int rotate)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_printPage (rotate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_printPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("prn_printPage", "(I)I", "GetPrn_printPage_IHandler")]
		public virtual unsafe int Prn_printPage (int rotate)
		{
			// One slot for rotate, with the same layout as PrintPage but bound to a different Java
			// method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotate);
			const string __id = "prn_printPage.(I)I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_setBlack.
		/// </summary>
		static global::System.Delegate? cb_prn_setBlack_I;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_setBlack_IHandler ()
		{
			if (cb_prn_setBlack_I == null)
				cb_prn_setBlack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Prn_setBlack_I);
			return cb_prn_setBlack_I;
		}

		/// <summary>
		/// Forwards level from Java to the virtual Prn_setBlack.
		/// </summary>
		static int n_Prn_setBlack_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_setBlack (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_setBlack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("prn_setBlack", "(I)I", "GetPrn_setBlack_IHandler")]
		public virtual unsafe int Prn_setBlack (int level)
		{
			// One slot for level. Any valid range is enforced, if at all, by the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			const string __id = "prn_setBlack.(I)I";
			// Returns an int, whereas SetGrayLevel is void; only this variant gives the caller a
			// result to check.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_setSpeed.
		/// </summary>
		static global::System.Delegate? cb_prn_setSpeed_I;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_setSpeed_IHandler ()
		{
			if (cb_prn_setSpeed_I == null)
				cb_prn_setSpeed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Prn_setSpeed_I);
			return cb_prn_setSpeed_I;
		}

		/// <summary>
		/// Forwards level from Java to the virtual Prn_setSpeed.
		/// </summary>
		static int n_Prn_setSpeed_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_setSpeed (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_setSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("prn_setSpeed", "(I)I", "GetPrn_setSpeed_IHandler")]
		public virtual unsafe int Prn_setSpeed (int level)
		{
			// One slot for level, passed as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			const string __id = "prn_setSpeed.(I)I";
			// Returns an int, unlike the void SetSpeedLevel below.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for prn_setupPage; two ints in and an int out.
		/// </summary>
		static global::System.Delegate? cb_prn_setupPage_II;
#pragma warning disable 0169
		static global::System.Delegate GetPrn_setupPage_IIHandler ()
		{
			if (cb_prn_setupPage_II == null)
				cb_prn_setupPage_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Prn_setupPage_II);
			return cb_prn_setupPage_II;
		}

		/// <summary>
		/// Forwards width and height from Java to the virtual Prn_setupPage.
		/// </summary>
		static int n_Prn_setupPage_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Prn_setupPage (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_setupPage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("prn_setupPage", "(II)I", "GetPrn_setupPage_IIHandler")]
		public virtual unsafe int Prn_setupPage (int width, int height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			const string __id = "prn_setupPage.(II)I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for setGrayLevel, with the void shape _JniMarshal_PPI_V.
		/// </summary>
		static global::System.Delegate? cb_setGrayLevel_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetGrayLevel_IHandler ()
		{
			if (cb_setGrayLevel_I == null)
				cb_setGrayLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGrayLevel_I);
			return cb_setGrayLevel_I;
		}

		/// <summary>
		/// Returns nothing to Java; it only forwards level to the virtual SetGrayLevel.
		/// </summary>
		static void n_SetGrayLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGrayLevel (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='setGrayLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setGrayLevel", "(I)V", "GetSetGrayLevel_IHandler")]
		public virtual unsafe void SetGrayLevel (int level)
		{
			// One slot for level, sent unchecked.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			const string __id = "setGrayLevel.(I)V";
			// A void call, so a rejected level can show up only as an exception, never as a return
			// code.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for setSpeedLevel.
		/// </summary>
		static global::System.Delegate? cb_setSpeedLevel_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetSpeedLevel_IHandler ()
		{
			if (cb_setSpeedLevel_I == null)
				cb_setSpeedLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSpeedLevel_I);
			return cb_setSpeedLevel_I;
		}

		/// <summary>
		/// Forwards level from Java to the virtual SetSpeedLevel.
		/// </summary>
		static void n_SetSpeedLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSpeedLevel (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='setSpeedLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setSpeedLevel", "(I)V", "GetSetSpeedLevel_IHandler")]
		public virtual unsafe void SetSpeedLevel (int level)
		{
			// One slot for level, sent unchecked.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			const string __id = "setSpeedLevel.(I)V";
			// Void like SetGrayLevel; use Prn_setSpeed if an int result is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for setupPage, the unprefixed counterpart of prn_setupPage.
		/// </summary>
		static global::System.Delegate? cb_setupPage_II;
#pragma warning disable 0169
		static global::System.Delegate GetSetupPage_IIHandler ()
		{
			if (cb_setupPage_II == null)
				cb_setupPage_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetupPage_II);
			return cb_setupPage_II;
		}

		/// <summary>
		/// Forwards width and height from Java to the virtual SetupPage and returns its int.
		/// </summary>
		static int n_SetupPage_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetupPage (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='setupPage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setupPage", "(II)I", "GetSetupPage_IIHandler")]
		public virtual unsafe int SetupPage (int width, int height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			const string __id = "setupPage.(II)I";
			// Returns Java's int unchanged. Whether later draw calls depend on this page size is
			// decided on the Java side, not by this class.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

	}
}
