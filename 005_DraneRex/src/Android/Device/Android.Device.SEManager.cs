/*
 * Exposes the Java class android/device/SEManager to managed code as a peer type. Every public
 * method packs its arguments into JNI values, calls the Java method named in its Register
 * attribute through the shared _members table, and returns Java's int status or nothing. Arrays
 * are copied into fresh Java arrays before each call and copied back afterwards, and that
 * copy-back is how buffers such as ResponseData, outData or ResLen receive what Java wrote. Each
 * virtual method is paired with a cached delegate and a static n_ callback, so Java calls reach a
 * managed subclass that overrides it. Listener registration is also offered as the PedInput event,
 * which shares one IPedInputListenerImplementor per instance and unregisters it when its last
 * handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	[global::Android.Runtime.Register ("android/device/SEManager", DoNotGenerateAcw=true)]
	public partial class SEManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Internal so other code in the assembly can get the Java class handle without an
		/// instance; it returns the same handle as ThresholdClass, taken from the class reference
		/// cached in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member table. The constructor and every method below look
		/// up their Java method through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this wrapper declares. The runtime uses them to tell a plain SEManager from an
		/// instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the threshold pair; for a managed subclass this stays
		/// typeof(SEManager), not the subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one handed
		/// back from Java. transfer says whether the wrapper takes ownership of the JNI reference
		/// in javaReference or only borrows it.
		/// </summary>
		protected SEManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table shared by all instances, keyed by the JNI class name and this managed type. It
		/// holds the Java class reference and caches the method found for each __id string, so
		/// repeated calls reuse an earlier lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/device/SEManager", typeof (global::Android.Device.SEManager));

		/// <summary>
		/// Each constant mirrors the Java static field named in its Register attribute. Because
		/// these are C# const values, they are copied into calling code at compile time, so a
		/// different value in the Java class would not be seen until callers are rebuilt.
		/// AlgorithmEcb (1) and AlgorithmCbc (2) form one pair.
		/// </summary>
		[Register ("ALGORITHM_CBC")]
		public const int AlgorithmCbc = (int) 2;

		[Register ("ALGORITHM_ECB")]
		public const int AlgorithmEcb = (int) 1;

		/// <summary>
		/// The E-prefixed constants and SOk use one int range: SOk is 0 and the others run from 1
		/// to 45 with gaps, such as nothing at 8 or from 30 to 39. Their values overlap the
		/// Algorithm pair: ElengthCmd and AlgorithmCbc are both 2, so a bare number does not tell
		/// which set it came from.
		/// </summary>
		[Register ("ECRC16_DATA")]
		public const int Ecrc16Data = (int) 6;

		[Register ("EENCRYPTKEYS_NOTDOWLOAD")]
		public const int EencryptkeysNotdowload = (int) 26;

		[Register ("EHEAD_CMD")]
		public const int EheadCmd = (int) 5;

		[Register ("EKEYSNO_NOTFOUND")]
		public const int EkeysnoNotfound = (int) 20;

		[Register ("EKEYSNO_OVERRANGE")]
		public const int EkeysnoOverrange = (int) 21;

		[Register ("EKEYS_DOWNLOAD")]
		public const int EkeysDownload = (int) 22;

		[Register ("EKEYS_EXISTS")]
		public const int EkeysExists = (int) 25;

		[Register ("EKEYS_NOTDOWNLOAD")]
		public const int EkeysNotdownload = (int) 23;

		[Register ("EKEYS_OUTOFSPACE")]
		public const int EkeysOutofspace = (int) 24;

		[Register ("EKEYS_RDORINIT")]
		public const int EkeysRdorinit = (int) 18;

		[Register ("ELENGTH_CMD")]
		public const int ElengthCmd = (int) 2;

		[Register ("EMSG_FORMAT")]
		public const int EmsgFormat = (int) 9;

		[Register ("EMSG_MAC")]
		public const int EmsgMac = (int) 7;

		[Register ("ENOTSUP_ALGORITHM")]
		public const int EnotsupAlgorithm = (int) 12;

		[Register ("ENOTSUP_CMD")]
		public const int EnotsupCmd = (int) 1;

		[Register ("ENOTSUP_FORMAT")]
		public const int EnotsupFormat = (int) 13;

		[Register ("ENOTSUP_KEYSLENGTH")]
		public const int EnotsupKeyslength = (int) 28;

		[Register ("ENOTSUP_MODE")]
		public const int EnotsupMode = (int) 14;

		[Register ("ENOTSUP_PINBLOCK_FORMAT")]
		public const int EnotsupPinblockFormat = (int) 40;

		[Register ("ENOTSUP_SEPUSE")]
		public const int EnotsupSepuse = (int) 27;

		[Register ("EPINBLOCK_CHAR")]
		public const int EpinblockChar = (int) 45;

		/// <summary>
		/// The hex suffix in the name equals the value: 0x1d is 29.
		/// </summary>
		[Register ("ERESERVED_0X1D")]
		public const int Ereserved0x1d = (int) 29;

		[Register ("ESEPARATORLEN_CMD")]
		public const int EseparatorlenCmd = (int) 4;

		[Register ("ESEPARATOR_CMD")]
		public const int EseparatorCmd = (int) 3;

		[Register ("EUSERNAME_LENGTH")]
		public const int EusernameLength = (int) 41;

		[Register ("EUSERNAME_VALUE")]
		public const int EusernameValue = (int) 42;

		[Register ("EUSER_PINBLOCK_LENGTH")]
		public const int EuserPinblockLength = (int) 43;

		[Register ("EUSER_PINBLOCK_VALUE")]
		public const int EuserPinblockValue = (int) 44;

		/// <summary>
		/// Zero is the only success value defined here. The wrappers below return the Java int
		/// untouched, so any comparison with SOk or the E-constants is left to callers.
		/// </summary>
		[Register ("S_OK")]
		public const int SOk = (int) 0;

		/// <summary>
		/// Creates a new Java object through the no-argument constructor. The base call starts with
		/// no handle, so the Java object can be built in the two phases below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SEManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists. This happens when Java
			// itself constructed an instance of a managed subclass and the runtime is activating
			// its peer. Creating a second Java object would leave the first without a managed
			// peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type rather than typeof(SEManager) means a managed subclass gets
			// an instance of its own Java class, not of android/device/SEManager.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new local reference to this peer and takes ownership of it before the Java
			// constructor runs. A callback from that constructor therefore finds this managed
			// object.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it; the two calls
			// must name the same constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the path from Java into DukptEncryptDataIV. It starts null, is
		/// filled on first request by the handler method below and is then reused.
		/// </summary>
		static Delegate? cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetDukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI == null)
				cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILILILLLL_I) n_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI);
			return cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Runs when Java calls DukptEncryptDataIV on an object backed by a managed subclass. It
		/// finds the managed peer of native__this and copies each Java array into a new managed
		/// array; DoNotTransfer leaves the references with the Java caller. It then calls the
		/// virtual method, so the override runs, and writes every array back.
		/// </summary>
		static int n_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keyType, int keySetNum, int encMode, IntPtr native_iv, int ivLen, IntPtr native_dataIn, int inLen, IntPtr native_dataOut, IntPtr native_outLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? iv = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_iv, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? dataIn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? dataOut = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dataOut, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? outLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_outLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? outKsn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? KsnLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.DukptEncryptDataIV (keyType, keySetNum, encMode, iv!, ivLen, dataIn!, inLen, dataOut!, outLen!, outKsn!, KsnLen!);
			// Copy-back covers all six arrays, inputs included, so values the override stored in
			// dataOut, outLen, outKsn or KsnLen reach the Java caller. An array that came across
			// as null has nothing to copy and is skipped.
			if (iv != null)
				global::Android.Runtime.JNIEnv.CopyArray (iv, native_iv);
			if (dataIn != null)
				global::Android.Runtime.JNIEnv.CopyArray (dataIn, native_dataIn);
			if (dataOut != null)
				global::Android.Runtime.JNIEnv.CopyArray (dataOut, native_dataOut);
			if (outLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (outLen, native_outLen);
			if (outKsn != null)
				global::Android.Runtime.JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (KsnLen, native_KsnLen);
			// Java receives the override's int result unchanged.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method with signature (III[BI[BI[B[I[B[I)I: three ints, iv and ivLen,
		/// dataIn and inLen, then the output buffers dataOut, outLen (int[]), outKsn (byte[]) and
		/// KsnLen (int[]), returning an int. Lengths travel separately from the arrays, so an iv of
		/// 16 bytes with ivLen 8 hands Java all 16 bytes and the number 8.
		/// </summary>
		[Register ("DukptEncryptDataIV", "(III[BI[BI[B[I[B[I)I", "GetDukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int DukptEncryptDataIV (int keyType, int keySetNum, int encMode, byte[]? iv, int ivLen, byte[]? dataIn, int inLen, byte[]? dataOut, int[]? outLen, byte[]? outKsn, int[]? KsnLen)
		{
			// Method name plus JNI signature. _members finds the Java method by this string, so it
			// must match the Java declaration exactly; a mismatch fails when the method is first
			// called, not at build time.
			const string __id = "DukptEncryptDataIV.(III[BI[BI[B[I[B[I)I";

			// Each managed array is copied into a new Java array of the same length, and a null
			// array becomes a null reference. Java writes into these copies, not into the managed
			// arrays, so callers must allocate output buffers at the size Java will fill: a
			// 16-byte dataOut gives Java a 16-element array it cannot grow.
			IntPtr native_iv = global::Android.Runtime.JNIEnv.NewArray (iv);
			IntPtr native_dataIn = global::Android.Runtime.JNIEnv.NewArray (dataIn);
			IntPtr native_dataOut = global::Android.Runtime.JNIEnv.NewArray (dataOut);
			IntPtr native_outLen = global::Android.Runtime.JNIEnv.NewArray (outLen);
			IntPtr native_outKsn = global::Android.Runtime.JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = global::Android.Runtime.JNIEnv.NewArray (KsnLen);
			// Every handle created above is released in the finally block, even if the Java call
			// throws.
			try {
				// Eleven slots, one per parameter in signature order. The block lives on this
				// method's stack and is valid only for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keySetNum);
				__args [2] = new JniArgumentValue (encMode);
				__args [3] = new JniArgumentValue (native_iv);
				__args [4] = new JniArgumentValue (ivLen);
				__args [5] = new JniArgumentValue (native_dataIn);
				__args [6] = new JniArgumentValue (inLen);
				__args [7] = new JniArgumentValue (native_dataOut);
				__args [8] = new JniArgumentValue (native_outLen);
				__args [9] = new JniArgumentValue (native_outKsn);
				__args [10] = new JniArgumentValue (native_KsnLen);
				// When this is an instance of a managed subclass, the call goes to the SEManager
				// implementation itself. An override that calls base therefore reaches Java
				// instead of calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The finally block runs whether the Java call returned or threw, so anything Java
				// wrote before failing is still copied back, and every local reference is
				// released. The copy comes before DeleteLocalRef because the handle is no longer
				// usable after deletion.
				if (iv != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_iv, iv);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iv);
				}
				if (dataIn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_dataIn, dataIn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataIn);
				}
				if (dataOut != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_dataOut, dataOut);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataOut);
				}
				if (outLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outLen, outLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outLen);
				}
				if (outKsn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outKsn, outKsn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KsnLen, KsnLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				// Keeps each managed array reachable until the Java call and the copy-back are
				// complete, so the collector cannot reclaim it while only its native counterpart
				// is in use.
				global::System.GC.KeepAlive (iv);
				global::System.GC.KeepAlive (dataIn);
				global::System.GC.KeepAlive (dataOut);
				global::System.GC.KeepAlive (outLen);
				global::System.GC.KeepAlive (outKsn);
				global::System.GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into GetDukptPinBlock, filled on first use by the handler
		/// below.
		/// </summary>
		static Delegate? cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetDukptPinBlock's Register attribute; the marshal type shows four B
		/// letters for the sbyte parameters and V for the void return.
		/// </summary>
		static Delegate GetGetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_Handler ()
		{
			if (cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_ == null)
				cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBBLIL_V) n_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_);
			return cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_;
		}

		/// <summary>
		/// Reached when Java calls GetDukptPinBlock on an instance backed by a managed subclass. It
		/// forwards the four signed bytes, card_no, the wait and the listener to the override.
		/// </summary>
		static void n_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_ (IntPtr jnienv, IntPtr native__this, sbyte keyIndex, sbyte min_len, sbyte max_len, sbyte cardlen, IntPtr native_card_no, int waitTimeoutMs, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// card_no is the only array in this signature, so it is the only one written back
			// after the override returns.
			byte[]? card_no = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_card_no, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The listener handle becomes a managed IInputActionListener, either its existing peer
			// or a new wrapper; a null handle gives null.
			global::Android.OS.IInputActionListener? listener = global::Java.Lang.Object.GetObject<global::Android.OS.IInputActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.GetDukptPinBlock (keyIndex, min_len, max_len, cardlen, card_no!, waitTimeoutMs, listener!);
			if (card_no != null)
				global::Android.Runtime.JNIEnv.CopyArray (card_no, native_card_no);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes four signed bytes, the card_no buffer, a wait in milliseconds and an
		/// IInputActionListener, and returns void, so results can come back only through card_no,
		/// the listener or an exception. Java byte is signed, so keyIndex, min_len, max_len and
		/// cardlen hold only -128 to 127; 200 needs an unchecked cast and arrives as -56.
		/// </summary>
		[Register ("GetDukptPinBlock", "(BBBB[BILandroid/os/IInputActionListener;)V", "GetGetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_Handler")]
		public virtual unsafe void GetDukptPinBlock (sbyte keyIndex, sbyte min_len, sbyte max_len, sbyte cardlen, byte[]? card_no, int waitTimeoutMs, global::Android.OS.IInputActionListener? listener)
		{
			const string __id = "GetDukptPinBlock.(BBBB[BILandroid/os/IInputActionListener;)V";

			// card_no is the only array, so it is the only Java copy created here and released in
			// finally.
			IntPtr native_card_no = global::Android.Runtime.JNIEnv.NewArray (card_no);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keyIndex);
				__args [1] = new JniArgumentValue (min_len);
				__args [2] = new JniArgumentValue (max_len);
				__args [3] = new JniArgumentValue (cardlen);
				__args [4] = new JniArgumentValue (native_card_no);
				__args [5] = new JniArgumentValue (waitTimeoutMs);
				// The cast requires the listener to derive from Java.Lang.Object; any other
				// implementation throws InvalidCastException before Java is called. A null
				// listener reaches Java as a null reference.
				__args [6] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Even though card_no may be read-only input, its Java copy is written back, so
				// changes Java made to it appear in the caller's array.
				if (card_no != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_card_no, card_no);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_card_no);
				}
				// The listener is kept alive as well, so its handle stays valid until the Java
				// call has returned.
				global::System.GC.KeepAlive (card_no);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into addPedInputListener, created once by the handler
		/// below.
		/// </summary>
		static Delegate? cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addPedInputListener; the marshal type has a single L for the listener
		/// handle and V for the void return.
		/// </summary>
		static Delegate GetAddPedInputListener_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_ == null)
				cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPedInputListener_Landroid_device_SEManager_PedInputListener_);
			return cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Reached when Java calls addPedInputListener on an instance backed by a managed subclass.
		/// </summary>
		static void n_AddPedInputListener_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For a listener implemented in Java with no managed peer yet, GetObject builds the
			// IPedInputListenerInvoker wrapper that the interface's Register attribute names.
			global::Android.Device.SEManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddPedInputListener (listener!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak handle on the one implementor shared by all PedInput handlers of this instance. It
		/// does not by itself keep the implementor alive, and the event helper creates and
		/// registers a new implementor when this reference is empty or its target has been
		/// collected.
		/// </summary>
		WeakReference? weak_implementor_AddPedInputListener;

		/// <summary>
		/// Event form of AddPedInputListener and RemovePedInputListener. Handlers receive this
		/// SEManager as sender and a PedInputEventArgs carrying the three onChanged values.
		/// </summary>
		public event global::System.EventHandler<global::Android.Device.SEManager.PedInputEventArgs> PedInput {
			add {
				// The first subscription creates an implementor through
				// __CreateIPedInputListenerImplementor, registers it with Java through
				// AddPedInputListener and stores it weakly. Every subscription, the first
				// included, then appends value to the implementor's Handler. Subscribing the same
				// delegate twice adds it twice, and it then runs twice for each onChanged.
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Device.SEManager.IPedInputListener, global::Android.Device.SEManager.IPedInputListenerImplementor> (
						ref weak_implementor_AddPedInputListener,
						__CreateIPedInputListenerImplementor,
						AddPedInputListener,
						__h => __h.Handler += value
				);
			}
			// Removing a delegate that was never added leaves Handler unchanged.
			remove {
				// After value is taken out of Handler, __IsEmpty reports whether any handlers
				// remain. When none do, the implementor is unregistered from Java through
				// RemovePedInputListener, so it stops receiving calls.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Device.SEManager.IPedInputListener, global::Android.Device.SEManager.IPedInputListenerImplementor> (
						ref weak_implementor_AddPedInputListener,
						global::Android.Device.SEManager.IPedInputListenerImplementor.__IsEmpty,
						v => RemovePedInputListener (v),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Passing this makes this SEManager the sender every PedInput handler sees.
		/// </summary>
		global::Android.Device.SEManager.IPedInputListenerImplementor __CreateIPedInputListenerImplementor ()
		{
			return new IPedInputListenerImplementor (this);
		}

		/// <summary>
		/// Registers a listener with the Java object by handle. The listener must derive from
		/// Java.Lang.Object, and the same managed instance should later go to
		/// RemovePedInputListener so the same Java object is named.
		/// </summary>
		[Register ("addPedInputListener", "(Landroid/device/SEManager$PedInputListener;)V", "GetAddPedInputListener_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe void AddPedInputListener (global::Android.Device.SEManager.IPedInputListener listener)
		{
			const string __id = "addPedInputListener.(Landroid/device/SEManager$PedInputListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as a null reference; what Java does with it is up
				// to the Java method.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has received its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into calculateMAC.
		/// </summary>
		static Delegate? cb_calculateMAC_IIIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCalculateMAC_IIIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_calculateMAC_IIIIarrayBIarrayBarrayB == null)
				cb_calculateMAC_IIIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILILL_I) n_CalculateMAC_IIIIarrayBIarrayBarrayB);
			return cb_calculateMAC_IIIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for calculateMAC overrides. All three arrays are written back
		/// after the override returns, the byte[] ResLen included.
		/// </summary>
		static int n_CalculateMAC_IIIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int MacAlgorithmType, int DesAlgorithmType, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? EncryptData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ResLen is converted as a byte array here, matching the [B in calculateMAC's
			// signature.
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.CalculateMAC (KeyUsage, KeyNo, MacAlgorithmType, DesAlgorithmType, EncryptData!, EncryptDataLen, ResponseData!, ResLen!);
			if (EncryptData != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes four ints, the EncryptData input with an explicit EncryptDataLen, then
		/// ResponseData and ResLen as buffers for Java to fill, and returns Java's int status.
		/// ResLen is declared byte[] (signature [B), unlike the int[] length buffers of
		/// CalculateMACOfDUKPT, so callers must read it as bytes.
		/// </summary>
		[Register ("calculateMAC", "(IIII[BI[B[B)I", "GetCalculateMAC_IIIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int CalculateMAC (int KeyUsage, int KeyNo, int MacAlgorithmType, int DesAlgorithmType, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "calculateMAC.(IIII[BI[B[B)I";

			IntPtr native_EncryptData = global::Android.Runtime.JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				// Eight slots for (IIII[BI[B[B)I: KeyUsage, KeyNo, MacAlgorithmType and
				// DesAlgorithmType, then the data array, its length, and the two output arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (MacAlgorithmType);
				__args [3] = new JniArgumentValue (DesAlgorithmType);
				__args [4] = new JniArgumentValue (native_EncryptData);
				__args [5] = new JniArgumentValue (EncryptDataLen);
				__args [6] = new JniArgumentValue (native_ResponseData);
				__args [7] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// EncryptData is copied back as well, so if Java changed its copy of the input,
				// the caller's array changes too.
				if (EncryptData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptData, EncryptData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (EncryptData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into calculateMAC2.
		/// </summary>
		static Delegate? cb_calculateMAC2_IIIIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCalculateMAC2_IIIIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_calculateMAC2_IIIIIarrayBIarrayBarrayB == null)
				cb_calculateMAC2_IIIIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILILL_I) n_CalculateMAC2_IIIIIarrayBIarrayBarrayB);
			return cb_calculateMAC2_IIIIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for calculateMAC2 overrides. It forwards the five int modes and
		/// writes the three arrays back afterwards.
		/// </summary>
		static int n_CalculateMAC2_IIIIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int PadMode, int AlgorMode, int CalcMod, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? EncryptData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.CalculateMAC2 (KeyUsage, KeyNo, PadMode, AlgorMode, CalcMod, EncryptData!, EncryptDataLen, ResponseData!, ResLen!);
			if (EncryptData != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as CalculateMAC, but with five leading ints (KeyUsage, KeyNo, PadMode,
		/// AlgorMode, CalcMod) instead of four, hence nine slots. The buffers are copied in and
		/// back in the same way, and ResLen is again a byte[].
		/// </summary>
		[Register ("calculateMAC2", "(IIIII[BI[B[B)I", "GetCalculateMAC2_IIIIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int CalculateMAC2 (int KeyUsage, int KeyNo, int PadMode, int AlgorMode, int CalcMod, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "calculateMAC2.(IIIII[BI[B[B)I";

			IntPtr native_EncryptData = global::Android.Runtime.JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				// Nine slots: the five ints at 0 to 4, then EncryptData, EncryptDataLen,
				// ResponseData and ResLen, in the order of (IIIII[BI[B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (PadMode);
				__args [3] = new JniArgumentValue (AlgorMode);
				__args [4] = new JniArgumentValue (CalcMod);
				__args [5] = new JniArgumentValue (native_EncryptData);
				__args [6] = new JniArgumentValue (EncryptDataLen);
				__args [7] = new JniArgumentValue (native_ResponseData);
				__args [8] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (EncryptData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptData, EncryptData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (EncryptData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into calculateMACEx; its marshal type begins with BB for
		/// the sbyte Mode and MacKeyNo.
		/// </summary>
		static Delegate? cb_calculateMACEx_BBIarrayBarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetCalculateMACEx_BBIarrayBarrayBarrayIHandler ()
		{
			if (cb_calculateMACEx_BBIarrayBarrayBarrayI == null)
				cb_calculateMACEx_BBIarrayBarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBILLL_I) n_CalculateMACEx_BBIarrayBarrayBarrayI);
			return cb_calculateMACEx_BBIarrayBarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed entry for calculateMACEx overrides. Mode and MacKeyNo arrive as Java
		/// bytes, already typed as sbyte.
		/// </summary>
		static int n_CalculateMACEx_BBIarrayBarrayBarrayI (IntPtr jnienv, IntPtr native__this, sbyte Mode, sbyte MacKeyNo, int DataLen, IntPtr native_Data, IntPtr native_MacOut, IntPtr native_MacOutLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? Data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? MacOut = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_MacOut, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? MacOutLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_MacOutLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.CalculateMACEx (Mode, MacKeyNo, DataLen, Data!, MacOut!, MacOutLen!);
			if (Data != null)
				global::Android.Runtime.JNIEnv.CopyArray (Data, native_Data);
			if (MacOut != null)
				global::Android.Runtime.JNIEnv.CopyArray (MacOut, native_MacOut);
			if (MacOutLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (MacOutLen, native_MacOutLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike most methods here, the length DataLen comes before its Data array, and the output
		/// length is an int[] MacOutLen. Mode and MacKeyNo are Java bytes, so only -128 to 127 can
		/// be passed.
		/// </summary>
		[Register ("calculateMACEx", "(BBI[B[B[I)I", "GetCalculateMACEx_BBIarrayBarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACEx (sbyte Mode, sbyte MacKeyNo, int DataLen, byte[]? Data, byte[]? MacOut, int[]? MacOutLen)
		{
			const string __id = "calculateMACEx.(BBI[B[B[I)I";

			IntPtr native_Data = global::Android.Runtime.JNIEnv.NewArray (Data);
			IntPtr native_MacOut = global::Android.Runtime.JNIEnv.NewArray (MacOut);
			IntPtr native_MacOutLen = global::Android.Runtime.JNIEnv.NewArray (MacOutLen);
			try {
				// Six slots in the order of (BBI[B[B[I)I, with DataLen at index 2 and Data at 3;
				// swapping them would hand Java an int where it expects an array handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (Mode);
				__args [1] = new JniArgumentValue (MacKeyNo);
				__args [2] = new JniArgumentValue (DataLen);
				__args [3] = new JniArgumentValue (native_Data);
				__args [4] = new JniArgumentValue (native_MacOut);
				__args [5] = new JniArgumentValue (native_MacOutLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (Data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Data, Data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Data);
				}
				if (MacOut != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_MacOut, MacOut);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_MacOut);
				}
				if (MacOutLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_MacOutLen, MacOutLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_MacOutLen);
				}
				global::System.GC.KeepAlive (Data);
				global::System.GC.KeepAlive (MacOut);
				global::System.GC.KeepAlive (MacOutLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into calculateMACOfDUKPT.
		/// </summary>
		static Delegate? cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetCalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI == null)
				cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLLL_I) n_CalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI);
			return cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed entry for calculateMACOfDUKPT overrides. It writes rawData, outData,
		/// both int[] lengths and outKsn back after the override returns.
		/// </summary>
		static int n_CalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? rawData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? outData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? outDataLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? outKsn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? KsnLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.CalculateMACOfDUKPT (rawData!, rawDataLen, outData!, outDataLen!, outKsn!, KsnLen!);
			if (rawData != null)
				global::Android.Runtime.JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				global::Android.Runtime.JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				global::Android.Runtime.JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no key selector, only rawData with its length and four output buffers: outData,
		/// int[] outDataLen, outKsn and int[] KsnLen. Every buffer must be allocated by the caller.
		/// A null outKsn sends Java a null array and leaves nothing to copy back.
		/// </summary>
		[Register ("calculateMACOfDUKPT", "([BI[B[I[B[I)I", "GetCalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACOfDUKPT (byte[]? rawData, int rawDataLen, byte[]? outData, int[]? outDataLen, byte[]? outKsn, int[]? KsnLen)
		{
			const string __id = "calculateMACOfDUKPT.([BI[B[I[B[I)I";

			IntPtr native_rawData = global::Android.Runtime.JNIEnv.NewArray (rawData);
			IntPtr native_outData = global::Android.Runtime.JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = global::Android.Runtime.JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = global::Android.Runtime.JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = global::Android.Runtime.JNIEnv.NewArray (KsnLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_rawData);
				__args [1] = new JniArgumentValue (rawDataLen);
				__args [2] = new JniArgumentValue (native_outData);
				__args [3] = new JniArgumentValue (native_outDataLen);
				__args [4] = new JniArgumentValue (native_outKsn);
				__args [5] = new JniArgumentValue (native_KsnLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is copied back before its local reference is deleted; after deletion
				// the handle can no longer be read.
				if (rawData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_rawData, rawData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outData, outData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outDataLen, outDataLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outKsn, outKsn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KsnLen, KsnLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				global::System.GC.KeepAlive (rawData);
				global::System.GC.KeepAlive (outData);
				global::System.GC.KeepAlive (outDataLen);
				global::System.GC.KeepAlive (outKsn);
				global::System.GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into calculateMACOfDUKPTExtend.
		/// </summary>
		static Delegate? cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetCalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI == null)
				cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILILLLL_I) n_CalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI);
			return cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Same as the calculateMACOfDUKPT callback apart from the leading keySetNum forwarded to
		/// the override.
		/// </summary>
		static int n_CalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keySetNum, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? rawData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? outData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? outDataLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? outKsn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? KsnLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.CalculateMACOfDUKPTExtend (keySetNum, rawData!, rawDataLen, outData!, outDataLen!, outKsn!, KsnLen!);
			if (rawData != null)
				global::Android.Runtime.JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				global::Android.Runtime.JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				global::Android.Runtime.JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same buffers as CalculateMACOfDUKPT, with an int keySetNum placed first, which moves
		/// every other argument one slot to the right.
		/// </summary>
		[Register ("calculateMACOfDUKPTExtend", "(I[BI[B[I[B[I)I", "GetCalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACOfDUKPTExtend (int keySetNum, byte[]? rawData, int rawDataLen, byte[]? outData, int[]? outDataLen, byte[]? outKsn, int[]? KsnLen)
		{
			const string __id = "calculateMACOfDUKPTExtend.(I[BI[B[I[B[I)I";

			IntPtr native_rawData = global::Android.Runtime.JNIEnv.NewArray (rawData);
			IntPtr native_outData = global::Android.Runtime.JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = global::Android.Runtime.JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = global::Android.Runtime.JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = global::Android.Runtime.JNIEnv.NewArray (KsnLen);
			try {
				// Seven slots: keySetNum at 0, then each CalculateMACOfDUKPT argument at its old
				// index plus one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keySetNum);
				__args [1] = new JniArgumentValue (native_rawData);
				__args [2] = new JniArgumentValue (rawDataLen);
				__args [3] = new JniArgumentValue (native_outData);
				__args [4] = new JniArgumentValue (native_outDataLen);
				__args [5] = new JniArgumentValue (native_outKsn);
				__args [6] = new JniArgumentValue (native_KsnLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (rawData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_rawData, rawData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outData, outData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outDataLen, outDataLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outKsn, outKsn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KsnLen, KsnLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				global::System.GC.KeepAlive (rawData);
				global::System.GC.KeepAlive (outData);
				global::System.GC.KeepAlive (outDataLen);
				global::System.GC.KeepAlive (outKsn);
				global::System.GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into calculateMACOfDUKPTWithType.
		/// </summary>
		static Delegate? cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetCalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI == null)
				cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILLLL_I) n_CalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI);
			return cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Forwards keyType and keySetNum with the five arrays to the override, then writes all
		/// five back.
		/// </summary>
		static int n_CalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keyType, int keySetNum, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? rawData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? outData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? outDataLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? outKsn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? KsnLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.CalculateMACOfDUKPTWithType (keyType, keySetNum, rawData!, rawDataLen, outData!, outDataLen!, outKsn!, KsnLen!);
			if (rawData != null)
				global::Android.Runtime.JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				global::Android.Runtime.JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				global::Android.Runtime.JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("calculateMACOfDUKPTWithType", "(II[BI[B[I[B[I)I", "GetCalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACOfDUKPTWithType (int keyType, int keySetNum, byte[]? rawData, int rawDataLen, byte[]? outData, int[]? outDataLen, byte[]? outKsn, int[]? KsnLen)
		{
			const string __id = "calculateMACOfDUKPTWithType.(II[BI[B[I[B[I)I";

			IntPtr native_rawData = global::Android.Runtime.JNIEnv.NewArray (rawData);
			IntPtr native_outData = global::Android.Runtime.JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = global::Android.Runtime.JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = global::Android.Runtime.JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = global::Android.Runtime.JNIEnv.NewArray (KsnLen);
			try {
				// Eight slots: the two ints, then rawData, rawDataLen and the four output buffers.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keySetNum);
				__args [2] = new JniArgumentValue (native_rawData);
				__args [3] = new JniArgumentValue (rawDataLen);
				__args [4] = new JniArgumentValue (native_outData);
				__args [5] = new JniArgumentValue (native_outDataLen);
				__args [6] = new JniArgumentValue (native_outKsn);
				__args [7] = new JniArgumentValue (native_KsnLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (rawData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_rawData, rawData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outData, outData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outDataLen, outDataLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outKsn, outKsn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KsnLen, KsnLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				global::System.GC.KeepAlive (rawData);
				global::System.GC.KeepAlive (outData);
				global::System.GC.KeepAlive (outDataLen);
				global::System.GC.KeepAlive (outKsn);
				global::System.GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into clearKey.
		/// </summary>
		static Delegate? cb_clearKey_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetClearKey_arrayBarrayBHandler ()
		{
			if (cb_clearKey_arrayBarrayB == null)
				cb_clearKey_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_ClearKey_arrayBarrayB);
			return cb_clearKey_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for clearKey overrides; both buffers are written back afterwards.
		/// </summary>
		static int n_ClearKey_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ClearKey (ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes only the two output buffers, ResponseData and the byte[] ResLen. They are still
		/// copied into Java arrays before the call, so their current contents are visible to Java.
		/// </summary>
		[Register ("clearKey", "([B[B)I", "GetClearKey_arrayBarrayBHandler")]
		public virtual unsafe int ClearKey (byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "clearKey.([B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				// Two slots, both array handles, matching ([B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into close.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// The override's int result goes straight back to Java; there is nothing to convert.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Close ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments, so there are no arrays to copy and no try/finally. The int status comes
		/// straight from Java.
		/// </summary>
		[Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			const string __id = "close.()I";

			// null stands for an empty argument list.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for Java calls into decryptData.
		/// </summary>
		static Delegate? cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDecryptData_IIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB == null)
				cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIILILL_I) n_DecryptData_IIIarrayBIIarrayBIarrayBarrayB);
			return cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for decryptData overrides. All four arrays, StartValue and
		/// DecryptData included, are written back after the override returns.
		/// </summary>
		static int n_DecryptData_IIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PaddingChar, IntPtr native_DecryptData, int DecryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? StartValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? DecryptData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_DecryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DecryptData (KeyUsage, KeyNo, Algorithm, StartValue!, StartValueLen, PaddingChar, DecryptData!, DecryptDataLen, ResponseData!, ResLen!);
			if (StartValue != null)
				global::Android.Runtime.JNIEnv.CopyArray (StartValue, native_StartValue);
			if (DecryptData != null)
				global::Android.Runtime.JNIEnv.CopyArray (DecryptData, native_DecryptData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ten arguments: KeyUsage, KeyNo, Algorithm, the StartValue array and its length, an int
		/// PaddingChar, the DecryptData input and its length, then ResponseData and the byte[]
		/// ResLen for output. The parameter DecryptData shares the method's name; inside the body
		/// the name means the byte array.
		/// </summary>
		[Register ("decryptData", "(III[BII[BI[B[B)I", "GetDecryptData_IIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DecryptData (int KeyUsage, int KeyNo, int Algorithm, byte[]? StartValue, int StartValueLen, int PaddingChar, byte[]? DecryptData, int DecryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "decryptData.(III[BII[BI[B[B)I";

			IntPtr native_StartValue = global::Android.Runtime.JNIEnv.NewArray (StartValue);
			IntPtr native_DecryptData = global::Android.Runtime.JNIEnv.NewArray (DecryptData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				// Ten slots matching (III[BII[BI[B[B)I. PaddingChar travels as a plain int at
				// index 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (Algorithm);
				__args [3] = new JniArgumentValue (native_StartValue);
				__args [4] = new JniArgumentValue (StartValueLen);
				__args [5] = new JniArgumentValue (PaddingChar);
				__args [6] = new JniArgumentValue (native_DecryptData);
				__args [7] = new JniArgumentValue (DecryptDataLen);
				__args [8] = new JniArgumentValue (native_ResponseData);
				__args [9] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// StartValue is copied back too, so an update Java makes to its copy changes the
				// caller's StartValue.
				if (StartValue != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_StartValue, StartValue);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_StartValue);
				}
				if (DecryptData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_DecryptData, DecryptData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_DecryptData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (StartValue);
				global::System.GC.KeepAlive (DecryptData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into deleteKey.
		/// </summary>
		static Delegate? cb_deleteKey_IIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDeleteKey_IIarrayBarrayBHandler ()
		{
			if (cb_deleteKey_IIarrayBarrayB == null)
				cb_deleteKey_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_DeleteKey_IIarrayBarrayB);
			return cb_deleteKey_IIarrayBarrayB;
		}

		/// <summary>
		/// Forwards KeyUsage and KeyNo with the two buffers to the override and writes the buffers
		/// back.
		/// </summary>
		static int n_DeleteKey_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DeleteKey (KeyUsage, KeyNo, ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two ints choosing the key, then the ResponseData and byte[] ResLen buffers for Java to
		/// fill.
		/// </summary>
		[Register ("deleteKey", "(II[B[B)I", "GetDeleteKey_IIarrayBarrayBHandler")]
		public virtual unsafe int DeleteKey (int KeyUsage, int KeyNo, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "deleteKey.(II[B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into downloadKey.
		/// </summary>
		static Delegate? cb_downloadKey_IIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDownloadKey_IIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_downloadKey_IIIarrayBIarrayBarrayB == null)
				cb_downloadKey_IIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILILL_I) n_DownloadKey_IIIarrayBIarrayBarrayB);
			return cb_downloadKey_IIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for downloadKey overrides. KeyData, ResponseData and ResLen are
		/// all written back.
		/// </summary>
		static int n_DownloadKey_IIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int ParentKeyNo, IntPtr native_KeyData, int KeyDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? KeyData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_KeyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DownloadKey (KeyUsage, KeyNo, ParentKeyNo, KeyData!, KeyDataLen, ResponseData!, ResLen!);
			if (KeyData != null)
				global::Android.Runtime.JNIEnv.CopyArray (KeyData, native_KeyData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three ints (KeyUsage, KeyNo, ParentKeyNo), then KeyData with an explicit KeyDataLen,
		/// then the ResponseData and ResLen buffers.
		/// </summary>
		[Register ("downloadKey", "(III[BI[B[B)I", "GetDownloadKey_IIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DownloadKey (int KeyUsage, int KeyNo, int ParentKeyNo, byte[]? KeyData, int KeyDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "downloadKey.(III[BI[B[B)I";

			IntPtr native_KeyData = global::Android.Runtime.JNIEnv.NewArray (KeyData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				// Seven slots; KeyDataLen at index 4 is passed as given and is never compared with
				// KeyData's real length.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (ParentKeyNo);
				__args [3] = new JniArgumentValue (native_KeyData);
				__args [4] = new JniArgumentValue (KeyDataLen);
				__args [5] = new JniArgumentValue (native_ResponseData);
				__args [6] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (KeyData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KeyData, KeyData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KeyData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (KeyData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into downloadKeyDuk.
		/// </summary>
		static Delegate? cb_downloadKeyDuk_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetDownloadKeyDuk_arrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyDuk_arrayBIarrayBI == null)
				cb_downloadKeyDuk_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_I) n_DownloadKeyDuk_arrayBIarrayBI);
			return cb_downloadKeyDuk_arrayBIarrayBI;
		}

		/// <summary>
		/// Forwards both arrays and their lengths to the override, then writes the arrays back.
		/// </summary>
		static int n_DownloadKeyDuk_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? Bdk = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? Ksn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DownloadKeyDuk (Bdk!, BdkLen, Ksn!, KsnLen);
			if (Bdk != null)
				global::Android.Runtime.JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				global::Android.Runtime.JNIEnv.CopyArray (Ksn, native_Ksn);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends Bdk and Ksn with their lengths and returns Java's int status. BdkLen and KsnLen
		/// are forwarded as given; nothing here compares them with the array lengths, so Java
		/// receives whatever numbers the caller chose.
		/// </summary>
		[Register ("downloadKeyDuk", "([BI[BI)I", "GetDownloadKeyDuk_arrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyDuk (byte[]? Bdk, int BdkLen, byte[]? Ksn, int KsnLen)
		{
			const string __id = "downloadKeyDuk.([BI[BI)I";

			IntPtr native_Bdk = global::Android.Runtime.JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = global::Android.Runtime.JNIEnv.NewArray (Ksn);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_Bdk);
				__args [1] = new JniArgumentValue (BdkLen);
				__args [2] = new JniArgumentValue (native_Ksn);
				__args [3] = new JniArgumentValue (KsnLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both arrays are written back even though no output buffer appears in this
				// signature.
				if (Bdk != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Bdk, Bdk);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Ksn, Ksn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Ksn);
				}
				global::System.GC.KeepAlive (Bdk);
				global::System.GC.KeepAlive (Ksn);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into downloadKeyDukpt.
		/// </summary>
		static Delegate? cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetDownloadKeyDukpt_IarrayBIarrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI == null)
				cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILILILI_I) n_DownloadKeyDukpt_IarrayBIarrayBIarrayBI);
			return cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI;
		}

		/// <summary>
		/// Forwards keyType and three array/length pairs to the override and writes the three
		/// arrays back.
		/// </summary>
		static int n_DownloadKeyDukpt_IarrayBIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, int keyType, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen, IntPtr native_bsIpek, int bsIpeklength)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? Bdk = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? Ksn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? bsIpek = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bsIpek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DownloadKeyDukpt (keyType, Bdk!, BdkLen, Ksn!, KsnLen, bsIpek!, bsIpeklength);
			if (Bdk != null)
				global::Android.Runtime.JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				global::Android.Runtime.JNIEnv.CopyArray (Ksn, native_Ksn);
			if (bsIpek != null)
				global::Android.Runtime.JNIEnv.CopyArray (bsIpek, native_bsIpek);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a leading keyType and a third pair, bsIpek with bsIpeklength, to DownloadKeyDuk's
		/// arguments, for seven in all.
		/// </summary>
		[Register ("downloadKeyDukpt", "(I[BI[BI[BI)I", "GetDownloadKeyDukpt_IarrayBIarrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyDukpt (int keyType, byte[]? Bdk, int BdkLen, byte[]? Ksn, int KsnLen, byte[]? bsIpek, int bsIpeklength)
		{
			const string __id = "downloadKeyDukpt.(I[BI[BI[BI)I";

			IntPtr native_Bdk = global::Android.Runtime.JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = global::Android.Runtime.JNIEnv.NewArray (Ksn);
			IntPtr native_bsIpek = global::Android.Runtime.JNIEnv.NewArray (bsIpek);
			try {
				// Seven slots alternating array and length after keyType, as in (I[BI[BI[BI)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (native_Bdk);
				__args [2] = new JniArgumentValue (BdkLen);
				__args [3] = new JniArgumentValue (native_Ksn);
				__args [4] = new JniArgumentValue (KsnLen);
				__args [5] = new JniArgumentValue (native_bsIpek);
				__args [6] = new JniArgumentValue (bsIpeklength);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (Bdk != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Bdk, Bdk);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Ksn, Ksn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Ksn);
				}
				if (bsIpek != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bsIpek, bsIpek);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bsIpek);
				}
				global::System.GC.KeepAlive (Bdk);
				global::System.GC.KeepAlive (Ksn);
				global::System.GC.KeepAlive (bsIpek);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into downloadKeyEx.
		/// </summary>
		static Delegate? cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB == null)
				cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILIILILL_I) n_DownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB);
			return cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for downloadKeyEx overrides. The four arrays are written back
		/// after it returns.
		/// </summary>
		static int n_DownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int ParentKeyType, int ParentKeyNo, int Algorithm, IntPtr native_KeyData, int KeyDataLen, int CheckMode, IntPtr native_CheckData, int CheckDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? KeyData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_KeyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? CheckData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_CheckData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DownloadKeyEx (KeyUsage, KeyNo, ParentKeyType, ParentKeyNo, Algorithm, KeyData!, KeyDataLen, CheckMode, CheckData!, CheckDataLen, ResponseData!, ResLen!);
			if (KeyData != null)
				global::Android.Runtime.JNIEnv.CopyArray (KeyData, native_KeyData);
			if (CheckData != null)
				global::Android.Runtime.JNIEnv.CopyArray (CheckData, native_CheckData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The widest call in this class, with twelve arguments: five ints, KeyData and KeyDataLen,
		/// CheckMode, CheckData and CheckDataLen, then ResponseData and ResLen.
		/// </summary>
		[Register ("downloadKeyEx", "(IIIII[BII[BI[B[B)I", "GetDownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DownloadKeyEx (int KeyUsage, int KeyNo, int ParentKeyType, int ParentKeyNo, int Algorithm, byte[]? KeyData, int KeyDataLen, int CheckMode, byte[]? CheckData, int CheckDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "downloadKeyEx.(IIIII[BII[BI[B[B)I";

			IntPtr native_KeyData = global::Android.Runtime.JNIEnv.NewArray (KeyData);
			IntPtr native_CheckData = global::Android.Runtime.JNIEnv.NewArray (CheckData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (ParentKeyType);
				__args [3] = new JniArgumentValue (ParentKeyNo);
				__args [4] = new JniArgumentValue (Algorithm);
				__args [5] = new JniArgumentValue (native_KeyData);
				__args [6] = new JniArgumentValue (KeyDataLen);
				__args [7] = new JniArgumentValue (CheckMode);
				__args [8] = new JniArgumentValue (native_CheckData);
				__args [9] = new JniArgumentValue (CheckDataLen);
				__args [10] = new JniArgumentValue (native_ResponseData);
				__args [11] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (KeyData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KeyData, KeyData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KeyData);
				}
				if (CheckData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_CheckData, CheckData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_CheckData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (KeyData);
				global::System.GC.KeepAlive (CheckData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into downloadKeyOfPINBdk.
		/// </summary>
		static Delegate? cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetDownloadKeyOfPINBdk_arrayBIarrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI == null)
				cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILILI_I) n_DownloadKeyOfPINBdk_arrayBIarrayBIarrayBI);
			return cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI;
		}

		/// <summary>
		/// Forwards three array/length pairs to the override and writes the three arrays back.
		/// </summary>
		static int n_DownloadKeyOfPINBdk_arrayBIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen, IntPtr native_bsIpek, int bsIpeklength)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? Bdk = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? Ksn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? bsIpek = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bsIpek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DownloadKeyOfPINBdk (Bdk!, BdkLen, Ksn!, KsnLen, bsIpek!, bsIpeklength);
			if (Bdk != null)
				global::Android.Runtime.JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				global::Android.Runtime.JNIEnv.CopyArray (Ksn, native_Ksn);
			if (bsIpek != null)
				global::Android.Runtime.JNIEnv.CopyArray (bsIpek, native_bsIpek);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("downloadKeyOfPINBdk", "([BI[BI[BI)I", "GetDownloadKeyOfPINBdk_arrayBIarrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyOfPINBdk (byte[]? Bdk, int BdkLen, byte[]? Ksn, int KsnLen, byte[]? bsIpek, int bsIpeklength)
		{
			const string __id = "downloadKeyOfPINBdk.([BI[BI[BI)I";

			IntPtr native_Bdk = global::Android.Runtime.JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = global::Android.Runtime.JNIEnv.NewArray (Ksn);
			IntPtr native_bsIpek = global::Android.Runtime.JNIEnv.NewArray (bsIpek);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_Bdk);
				__args [1] = new JniArgumentValue (BdkLen);
				__args [2] = new JniArgumentValue (native_Ksn);
				__args [3] = new JniArgumentValue (KsnLen);
				__args [4] = new JniArgumentValue (native_bsIpek);
				__args [5] = new JniArgumentValue (bsIpeklength);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (Bdk != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Bdk, Bdk);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Ksn, Ksn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Ksn);
				}
				if (bsIpek != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bsIpek, bsIpek);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bsIpek);
				}
				global::System.GC.KeepAlive (Bdk);
				global::System.GC.KeepAlive (Ksn);
				global::System.GC.KeepAlive (bsIpek);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into downloadKeyOfTDKBdk.
		/// </summary>
		static Delegate? cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetDownloadKeyOfTDKBdk_arrayBIarrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI == null)
				cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILILI_I) n_DownloadKeyOfTDKBdk_arrayBIarrayBIarrayBI);
			return cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI;
		}

		/// <summary>
		/// Same flow as the downloadKeyOfPINBdk callback, with the override of DownloadKeyOfTDKBdk
		/// called instead.
		/// </summary>
		static int n_DownloadKeyOfTDKBdk_arrayBIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen, IntPtr native_bsIpek, int bsIpeklength)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? Bdk = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? Ksn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? bsIpek = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bsIpek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DownloadKeyOfTDKBdk (Bdk!, BdkLen, Ksn!, KsnLen, bsIpek!, bsIpeklength);
			if (Bdk != null)
				global::Android.Runtime.JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				global::Android.Runtime.JNIEnv.CopyArray (Ksn, native_Ksn);
			if (bsIpek != null)
				global::Android.Runtime.JNIEnv.CopyArray (bsIpek, native_bsIpek);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors DownloadKeyOfPINBdk argument for argument, including writing all three arrays
		/// back after the call.
		/// </summary>
		[Register ("downloadKeyOfTDKBdk", "([BI[BI[BI)I", "GetDownloadKeyOfTDKBdk_arrayBIarrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyOfTDKBdk (byte[]? Bdk, int BdkLen, byte[]? Ksn, int KsnLen, byte[]? bsIpek, int bsIpeklength)
		{
			const string __id = "downloadKeyOfTDKBdk.([BI[BI[BI)I";

			IntPtr native_Bdk = global::Android.Runtime.JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = global::Android.Runtime.JNIEnv.NewArray (Ksn);
			IntPtr native_bsIpek = global::Android.Runtime.JNIEnv.NewArray (bsIpek);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_Bdk);
				__args [1] = new JniArgumentValue (BdkLen);
				__args [2] = new JniArgumentValue (native_Ksn);
				__args [3] = new JniArgumentValue (KsnLen);
				__args [4] = new JniArgumentValue (native_bsIpek);
				__args [5] = new JniArgumentValue (bsIpeklength);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (Bdk != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Bdk, Bdk);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_Ksn, Ksn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Ksn);
				}
				if (bsIpek != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bsIpek, bsIpek);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bsIpek);
				}
				global::System.GC.KeepAlive (Bdk);
				global::System.GC.KeepAlive (Ksn);
				global::System.GC.KeepAlive (bsIpek);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into enableSuspend.
		/// </summary>
		static Delegate? cb_enableSuspend_IarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetEnableSuspend_IarrayBarrayBHandler ()
		{
			if (cb_enableSuspend_IarrayBarrayB == null)
				cb_enableSuspend_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_EnableSuspend_IarrayBarrayB);
			return cb_enableSuspend_IarrayBarrayB;
		}

		/// <summary>
		/// Forwards enable and the two buffers to the override and writes the buffers back.
		/// </summary>
		static int n_EnableSuspend_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int enable, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.EnableSuspend (enable, ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("enableSuspend", "(I[B[B)I", "GetEnableSuspend_IarrayBarrayBHandler")]
		public virtual unsafe int EnableSuspend (int enable, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "enableSuspend.(I[B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (native_ResponseData);
				__args [2] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into encryptData.
		/// </summary>
		static Delegate? cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetEncryptData_IIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB == null)
				cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIILILL_I) n_EncryptData_IIIarrayBIIarrayBIarrayBarrayB);
			return cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for encryptData overrides. All four arrays are written back after
		/// the override returns.
		/// </summary>
		static int n_EncryptData_IIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PaddingChar, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? StartValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? EncryptData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.EncryptData (KeyUsage, KeyNo, Algorithm, StartValue!, StartValueLen, PaddingChar, EncryptData!, EncryptDataLen, ResponseData!, ResLen!);
			if (StartValue != null)
				global::Android.Runtime.JNIEnv.CopyArray (StartValue, native_StartValue);
			if (EncryptData != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same ten-argument signature as DecryptData. The parameter EncryptData, named like the
		/// method, is the input array, and inside the body that name refers to the array.
		/// </summary>
		[Register ("encryptData", "(III[BII[BI[B[B)I", "GetEncryptData_IIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int EncryptData (int KeyUsage, int KeyNo, int Algorithm, byte[]? StartValue, int StartValueLen, int PaddingChar, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "encryptData.(III[BII[BI[B[B)I";

			IntPtr native_StartValue = global::Android.Runtime.JNIEnv.NewArray (StartValue);
			// The input array is copied to Java at its full length; EncryptDataLen is passed
			// separately in slot 7.
			IntPtr native_EncryptData = global::Android.Runtime.JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (Algorithm);
				__args [3] = new JniArgumentValue (native_StartValue);
				__args [4] = new JniArgumentValue (StartValueLen);
				__args [5] = new JniArgumentValue (PaddingChar);
				__args [6] = new JniArgumentValue (native_EncryptData);
				__args [7] = new JniArgumentValue (EncryptDataLen);
				__args [8] = new JniArgumentValue (native_ResponseData);
				__args [9] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (StartValue != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_StartValue, StartValue);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_StartValue);
				}
				if (EncryptData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptData, EncryptData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (StartValue);
				global::System.GC.KeepAlive (EncryptData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into encryptDataDuk.
		/// </summary>
		static Delegate? cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetEncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB == null)
				cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILLLL_I) n_EncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB);
			return cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for encryptDataDuk overrides; the five arrays are written back
		/// afterwards.
		/// </summary>
		static int n_EncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int Algorithm, int Mode, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_EncryptedData, IntPtr native_EncryptedDataLen, IntPtr native_OutKsn, IntPtr native_OutKsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? EncryptData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? EncryptedData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptedData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// EncryptedDataLen is a byte array here, as in the [B of the signature.
			byte[]? EncryptedDataLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptedDataLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? OutKsn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_OutKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? OutKsnLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_OutKsnLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.EncryptDataDuk (Algorithm, Mode, EncryptData!, EncryptDataLen, EncryptedData!, EncryptedDataLen!, OutKsn!, OutKsnLen!);
			if (EncryptData != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (EncryptedData != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptedData, native_EncryptedData);
			if (EncryptedDataLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptedDataLen, native_EncryptedDataLen);
			if (OutKsn != null)
				global::Android.Runtime.JNIEnv.CopyArray (OutKsn, native_OutKsn);
			if (OutKsnLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (OutKsnLen, native_OutKsnLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes Algorithm and Mode, EncryptData with its length, then four byte[] outputs:
		/// EncryptedData, EncryptedDataLen, OutKsn and OutKsnLen. Unlike CalculateMACOfDUKPT, both
		/// length buffers here are byte[], not int[].
		/// </summary>
		[Register ("encryptDataDuk", "(II[BI[B[B[B[B)I", "GetEncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe int EncryptDataDuk (int Algorithm, int Mode, byte[]? EncryptData, int EncryptDataLen, byte[]? EncryptedData, byte[]? EncryptedDataLen, byte[]? OutKsn, byte[]? OutKsnLen)
		{
			const string __id = "encryptDataDuk.(II[BI[B[B[B[B)I";

			IntPtr native_EncryptData = global::Android.Runtime.JNIEnv.NewArray (EncryptData);
			IntPtr native_EncryptedData = global::Android.Runtime.JNIEnv.NewArray (EncryptedData);
			IntPtr native_EncryptedDataLen = global::Android.Runtime.JNIEnv.NewArray (EncryptedDataLen);
			IntPtr native_OutKsn = global::Android.Runtime.JNIEnv.NewArray (OutKsn);
			IntPtr native_OutKsnLen = global::Android.Runtime.JNIEnv.NewArray (OutKsnLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (Algorithm);
				__args [1] = new JniArgumentValue (Mode);
				__args [2] = new JniArgumentValue (native_EncryptData);
				__args [3] = new JniArgumentValue (EncryptDataLen);
				__args [4] = new JniArgumentValue (native_EncryptedData);
				__args [5] = new JniArgumentValue (native_EncryptedDataLen);
				__args [6] = new JniArgumentValue (native_OutKsn);
				__args [7] = new JniArgumentValue (native_OutKsnLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (EncryptData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptData, EncryptData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (EncryptedData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptedData, EncryptedData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptedData);
				}
				if (EncryptedDataLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptedDataLen, EncryptedDataLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptedDataLen);
				}
				if (OutKsn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_OutKsn, OutKsn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_OutKsn);
				}
				if (OutKsnLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_OutKsnLen, OutKsnLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_OutKsnLen);
				}
				global::System.GC.KeepAlive (EncryptData);
				global::System.GC.KeepAlive (EncryptedData);
				global::System.GC.KeepAlive (EncryptedDataLen);
				global::System.GC.KeepAlive (OutKsn);
				global::System.GC.KeepAlive (OutKsnLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into encryptDataTDK.
		/// </summary>
		static Delegate? cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetEncryptDataTDK_IIarrayBIIarrayBIarrayBarrayIHandler ()
		{
			if (cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI == null)
				cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIILILL_I) n_EncryptDataTDK_IIarrayBIIarrayBIarrayBarrayI);
			return cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI;
		}

		/// <summary>
		/// Forwards KeyNo, Algorithm, the arrays and PadChar to the override, then writes the
		/// arrays back.
		/// </summary>
		static int n_EncryptDataTDK_IIarrayBIIarrayBIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PadChar, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? StartValue = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? EncryptData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ResLen is converted as an int array here, unlike the byte[] ResLen of EncryptData.
			int[]? ResLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.EncryptDataTDK (KeyNo, Algorithm, StartValue!, StartValueLen, PadChar, EncryptData!, EncryptDataLen, ResponseData!, ResLen!);
			if (StartValue != null)
				global::Android.Runtime.JNIEnv.CopyArray (StartValue, native_StartValue);
			if (EncryptData != null)
				global::Android.Runtime.JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// No KeyUsage argument, only KeyNo. ResLen is int[] here while EncryptData takes a byte[],
		/// so the same ResLen buffer cannot be passed to both.
		/// </summary>
		[Register ("encryptDataTDK", "(II[BII[BI[B[I)I", "GetEncryptDataTDK_IIarrayBIIarrayBIarrayBarrayIHandler")]
		public virtual unsafe int EncryptDataTDK (int KeyNo, int Algorithm, byte[]? StartValue, int StartValueLen, int PadChar, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, int[]? ResLen)
		{
			const string __id = "encryptDataTDK.(II[BII[BI[B[I)I";

			IntPtr native_StartValue = global::Android.Runtime.JNIEnv.NewArray (StartValue);
			IntPtr native_EncryptData = global::Android.Runtime.JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (KeyNo);
				__args [1] = new JniArgumentValue (Algorithm);
				__args [2] = new JniArgumentValue (native_StartValue);
				__args [3] = new JniArgumentValue (StartValueLen);
				__args [4] = new JniArgumentValue (PadChar);
				__args [5] = new JniArgumentValue (native_EncryptData);
				__args [6] = new JniArgumentValue (EncryptDataLen);
				__args [7] = new JniArgumentValue (native_ResponseData);
				__args [8] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (StartValue != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_StartValue, StartValue);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_StartValue);
				}
				if (EncryptData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_EncryptData, EncryptData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (StartValue);
				global::System.GC.KeepAlive (EncryptData);
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into encryptWithPEK.
		/// </summary>
		static Delegate? cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetEncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI == null)
				cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILLLL_I) n_EncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI);
			return cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Forwards keyType, keySetNum and the arrays to the override and writes the five arrays
		/// back.
		/// </summary>
		static int n_EncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keyType, int keySetNum, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? rawData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? outData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? outDataLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? outKsn = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? KsnLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.EncryptWithPEK (keyType, keySetNum, rawData!, rawDataLen, outData!, outDataLen!, outKsn!, KsnLen!);
			if (rawData != null)
				global::Android.Runtime.JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				global::Android.Runtime.JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				global::Android.Runtime.JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same parameter shape and JNI signature as CalculateMACOfDUKPTWithType: two ints, rawData
		/// with its length, then outData, int[] outDataLen, outKsn and int[] KsnLen.
		/// </summary>
		[Register ("encryptWithPEK", "(II[BI[B[I[B[I)I", "GetEncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int EncryptWithPEK (int keyType, int keySetNum, byte[]? rawData, int rawDataLen, byte[]? outData, int[]? outDataLen, byte[]? outKsn, int[]? KsnLen)
		{
			const string __id = "encryptWithPEK.(II[BI[B[I[B[I)I";

			IntPtr native_rawData = global::Android.Runtime.JNIEnv.NewArray (rawData);
			IntPtr native_outData = global::Android.Runtime.JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = global::Android.Runtime.JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = global::Android.Runtime.JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = global::Android.Runtime.JNIEnv.NewArray (KsnLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keySetNum);
				__args [2] = new JniArgumentValue (native_rawData);
				__args [3] = new JniArgumentValue (rawDataLen);
				__args [4] = new JniArgumentValue (native_outData);
				__args [5] = new JniArgumentValue (native_outDataLen);
				__args [6] = new JniArgumentValue (native_outKsn);
				__args [7] = new JniArgumentValue (native_KsnLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (rawData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_rawData, rawData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outData, outData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outDataLen, outDataLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outKsn, outKsn);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_KsnLen, KsnLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				global::System.GC.KeepAlive (rawData);
				global::System.GC.KeepAlive (outData);
				global::System.GC.KeepAlive (outDataLen);
				global::System.GC.KeepAlive (outKsn);
				global::System.GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into endPinInputEvent.
		/// </summary>
		static Delegate? cb_endPinInputEvent_I;
#pragma warning disable 0169
		static Delegate GetEndPinInputEvent_IHandler ()
		{
			if (cb_endPinInputEvent_I == null)
				cb_endPinInputEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EndPinInputEvent_I);
			return cb_endPinInputEvent_I;
		}

		/// <summary>
		/// Forwards the single int to the override; there is no result to return.
		/// </summary>
		static void n_EndPinInputEvent_I (IntPtr jnienv, IntPtr native__this, int e)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndPinInputEvent (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to Java and returns nothing.
		/// </summary>
		[Register ("endPinInputEvent", "(I)V", "GetEndPinInputEvent_IHandler")]
		public virtual unsafe void EndPinInputEvent (int e)
		{
			const string __id = "endPinInputEvent.(I)V";
			// The finally block is empty because there are no arrays or objects to release or keep
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into generateRandomData.
		/// </summary>
		static Delegate? cb_generateRandomData_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGenerateRandomData_arrayBarrayBHandler ()
		{
			if (cb_generateRandomData_arrayBarrayB == null)
				cb_generateRandomData_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GenerateRandomData_arrayBarrayB);
			return cb_generateRandomData_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for generateRandomData overrides; both buffers are written back.
		/// </summary>
		static int n_GenerateRandomData_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GenerateRandomData (ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes only the ResponseData and byte[] ResLen buffers and returns Java's int status.
		/// </summary>
		[Register ("generateRandomData", "([B[B)I", "GetGenerateRandomData_arrayBarrayBHandler")]
		public virtual unsafe int GenerateRandomData (byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "generateRandomData.([B[B)I";

			// ResponseData's length fixes how much Java can place in it: a 16-byte buffer becomes
			// a 16-element Java array, and exactly those 16 elements are copied back.
			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getCAStatus.
		/// </summary>
		static Delegate? cb_getCAStatus_arrayBarrayI;
#pragma warning disable 0169
		static Delegate GetGetCAStatus_arrayBarrayIHandler ()
		{
			if (cb_getCAStatus_arrayBarrayI == null)
				cb_getCAStatus_arrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetCAStatus_arrayBarrayI);
			return cb_getCAStatus_arrayBarrayI;
		}

		/// <summary>
		/// Forwards st and stLen to the override and writes both back.
		/// </summary>
		static int n_GetCAStatus_arrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_st, IntPtr native_stLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? st = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_st, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? stLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_stLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.GetCAStatus (st!, stLen!);
			if (st != null)
				global::Android.Runtime.JNIEnv.CopyArray (st, native_st);
			if (stLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (stLen, native_stLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// st is a byte[] buffer and stLen an int[] buffer, both filled by Java and copied back
		/// after the call.
		/// </summary>
		[Register ("getCAStatus", "([B[I)I", "GetGetCAStatus_arrayBarrayIHandler")]
		public virtual unsafe int GetCAStatus (byte[]? st, int[]? stLen)
		{
			const string __id = "getCAStatus.([B[I)I";

			IntPtr native_st = global::Android.Runtime.JNIEnv.NewArray (st);
			IntPtr native_stLen = global::Android.Runtime.JNIEnv.NewArray (stLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_st);
				__args [1] = new JniArgumentValue (native_stLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (st != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_st, st);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_st);
				}
				if (stLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_stLen, stLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stLen);
				}
				global::System.GC.KeepAlive (st);
				global::System.GC.KeepAlive (stLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getFirmwareVersion.
		/// </summary>
		static Delegate? cb_getFirmwareVersion_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetFirmwareVersion_arrayBarrayBHandler ()
		{
			if (cb_getFirmwareVersion_arrayBarrayB == null)
				cb_getFirmwareVersion_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetFirmwareVersion_arrayBarrayB);
			return cb_getFirmwareVersion_arrayBarrayB;
		}

		/// <summary>
		/// Forwards the two buffers to the override and writes them back.
		/// </summary>
		static int n_GetFirmwareVersion_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetFirmwareVersion (ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same two-buffer shape as GetStatus and GetRTC: ResponseData and a byte[] ResLen for Java
		/// to fill.
		/// </summary>
		[Register ("getFirmwareVersion", "([B[B)I", "GetGetFirmwareVersion_arrayBarrayBHandler")]
		public virtual unsafe int GetFirmwareVersion (byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "getFirmwareVersion.([B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getPinBlock.
		/// </summary>
		static Delegate? cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		static Delegate GetGetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_ == null)
				cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILJL_I) n_GetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_);
			return cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed entry for getPinBlock overrides. It converts the array, the string and
		/// the listener, then writes back only CustomerData.
		/// </summary>
		static int n_GetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, int KeyUsage, int PINKeyNo, IntPtr native_CustomerData, int CustomerDataLen, IntPtr native_message, long timeOut, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? CustomerData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_CustomerData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java string becomes a managed string. Strings are immutable, so unlike the array
			// nothing is written back.
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Android.Device.SEManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPinBlock (KeyUsage, PINKeyNo, CustomerData!, CustomerDataLen, message!, timeOut, listener!);
			if (CustomerData != null)
				global::Android.Runtime.JNIEnv.CopyArray (CustomerData, native_CustomerData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes KeyUsage, PINKeyNo, CustomerData with its length, a message string, a long
		/// timeout and a PedInputListener, and returns an int. Only CustomerData is copied back
		/// after the call.
		/// </summary>
		[Register ("getPinBlock", "(II[BILjava/lang/String;JLandroid/device/SEManager$PedInputListener;)I", "GetGetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlock (int KeyUsage, int PINKeyNo, byte[]? CustomerData, int CustomerDataLen, string? message, long timeOut, global::Android.Device.SEManager.IPedInputListener? listener)
		{
			const string __id = "getPinBlock.(II[BILjava/lang/String;JLandroid/device/SEManager$PedInputListener;)I";

			IntPtr native_CustomerData = global::Android.Runtime.JNIEnv.NewArray (CustomerData);
			// NewString makes a Java string local reference from message; the finally block
			// releases it without the null check the array needs.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (PINKeyNo);
				__args [2] = new JniArgumentValue (native_CustomerData);
				__args [3] = new JniArgumentValue (CustomerDataLen);
				__args [4] = new JniArgumentValue (native_message);
				// timeOut is a C# long and maps to Java long (J), so the full 64-bit value is
				// passed.
				__args [5] = new JniArgumentValue (timeOut);
				// The listener must derive from Java.Lang.Object, or this cast throws before Java
				// is called.
				__args [6] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (CustomerData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_CustomerData, CustomerData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_CustomerData);
				}
				// The message reference is released after the array copy-back and before the
				// KeepAlive calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (CustomerData);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into the Bundle and PedInputListener overload of
		/// getPinBlockEx.
		/// </summary>
		static Delegate? cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		static Delegate GetGetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_ == null)
				cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_);
			return cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// The Bundle and the listener arrive as handles and become managed wrappers of the same
		/// Java objects; there is no array to write back.
		/// </summary>
		static int n_GetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Android.Device.SEManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPinBlockEx (bundle!, listener!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload taking a Bundle and a PedInputListener; another two-argument overload takes an
		/// IInputActionListener. A call like GetPinBlockEx(bundle, null) matches both and does not
		/// compile, so a null listener needs a cast to pick one.
		/// </summary>
		[Register ("getPinBlockEx", "(Landroid/os/Bundle;Landroid/device/SEManager$PedInputListener;)I", "GetGetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlockEx (global::Android.OS.Bundle? bundle, global::Android.Device.SEManager.IPedInputListener? listener)
		{
			const string __id = "getPinBlockEx.(Landroid/os/Bundle;Landroid/device/SEManager$PedInputListener;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Bundle crosses as its handle only. Its entries are not copied, so Java works
				// on the same Java Bundle the managed wrapper refers to.
				__args [0] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into the Bundle and IInputActionListener overload of
		/// getPinBlockEx.
		/// </summary>
		static Delegate? cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_;
#pragma warning disable 0169
		static Delegate GetGetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_Handler ()
		{
			if (cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ == null)
				cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_);
			return cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_;
		}

		/// <summary>
		/// Converts the handles to a Bundle and an IInputActionListener and calls the matching
		/// managed overload.
		/// </summary>
		static int n_GetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IInputActionListener? listener = global::Java.Lang.Object.GetObject<global::Android.OS.IInputActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPinBlockEx (bundle!, listener!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java name as the overload above, but its signature has a different listener type,
		/// so __id picks a different Java method.
		/// </summary>
		[Register ("getPinBlockEx", "(Landroid/os/Bundle;Landroid/os/IInputActionListener;)I", "GetGetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_Handler")]
		public virtual unsafe int GetPinBlockEx (global::Android.OS.Bundle? bundle, global::Android.OS.IInputActionListener? listener)
		{
			const string __id = "getPinBlockEx.(Landroid/os/Bundle;Landroid/os/IInputActionListener;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into the eight-argument getPinBlockEx.
		/// </summary>
		static Delegate? cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		static Delegate GetGetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_ == null)
				cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILJLL_I) n_GetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_);
			return cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the eight-argument getPinBlockEx. It converts two strings, the
		/// listener and CustomerData, and writes back only CustomerData.
		/// </summary>
		static int n_GetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, int KeyUsage, int PINKeyNo, IntPtr native_CustomerData, int CustomerDataLen, IntPtr native_message, long timeOut, IntPtr native_supportPinLen, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? CustomerData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_CustomerData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// supportPinLen is a string on both sides and is converted the same way as message.
			string? supportPinLen = global::Android.Runtime.JNIEnv.GetString (native_supportPinLen, JniHandleOwnership.DoNotTransfer);
			global::Android.Device.SEManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPinBlockEx (KeyUsage, PINKeyNo, CustomerData!, CustomerDataLen, message!, timeOut, supportPinLen!, listener!);
			if (CustomerData != null)
				global::Android.Runtime.JNIEnv.CopyArray (CustomerData, native_CustomerData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Extends GetPinBlock's arguments with a supportPinLen string between timeOut and
		/// listener, for eight in all.
		/// </summary>
		[Register ("getPinBlockEx", "(II[BILjava/lang/String;JLjava/lang/String;Landroid/device/SEManager$PedInputListener;)I", "GetGetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlockEx (int KeyUsage, int PINKeyNo, byte[]? CustomerData, int CustomerDataLen, string? message, long timeOut, string? supportPinLen, global::Android.Device.SEManager.IPedInputListener? listener)
		{
			const string __id = "getPinBlockEx.(II[BILjava/lang/String;JLjava/lang/String;Landroid/device/SEManager$PedInputListener;)I";

			IntPtr native_CustomerData = global::Android.Runtime.JNIEnv.NewArray (CustomerData);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			// Each string gets its own Java local reference, and both are deleted in the finally
			// block.
			IntPtr native_supportPinLen = global::Android.Runtime.JNIEnv.NewString (supportPinLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (PINKeyNo);
				__args [2] = new JniArgumentValue (native_CustomerData);
				__args [3] = new JniArgumentValue (CustomerDataLen);
				__args [4] = new JniArgumentValue (native_message);
				__args [5] = new JniArgumentValue (timeOut);
				__args [6] = new JniArgumentValue (native_supportPinLen);
				__args [7] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (CustomerData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_CustomerData, CustomerData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_CustomerData);
				}
				// Both string references are released whether or not the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_supportPinLen);
				global::System.GC.KeepAlive (CustomerData);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getRTC.
		/// </summary>
		static Delegate? cb_getRTC_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetRTC_arrayBarrayBHandler ()
		{
			if (cb_getRTC_arrayBarrayB == null)
				cb_getRTC_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetRTC_arrayBarrayB);
			return cb_getRTC_arrayBarrayB;
		}

		static int n_GetRTC_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetRTC (ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two buffers for Java to fill, ResponseData and a byte[] ResLen, copied back after the
		/// call.
		/// </summary>
		[Register ("getRTC", "([B[B)I", "GetGetRTC_arrayBarrayBHandler")]
		public virtual unsafe int GetRTC (byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "getRTC.([B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getStatus.
		/// </summary>
		static Delegate? cb_getStatus_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetStatus_arrayBarrayBHandler ()
		{
			if (cb_getStatus_arrayBarrayB == null)
				cb_getStatus_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetStatus_arrayBarrayB);
			return cb_getStatus_arrayBarrayB;
		}

		static int n_GetStatus_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetStatus (ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same two-buffer shape as GetRTC; the int result is Java's status.
		/// </summary>
		[Register ("getStatus", "([B[B)I", "GetGetStatus_arrayBarrayBHandler")]
		public virtual unsafe int GetStatus (byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "getStatus.([B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into initPinPad.
		/// </summary>
		static Delegate? cb_initPinPad_I;
#pragma warning disable 0169
		static Delegate GetInitPinPad_IHandler ()
		{
			if (cb_initPinPad_I == null)
				cb_initPinPad_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_InitPinPad_I);
			return cb_initPinPad_I;
		}

		/// <summary>
		/// Forwards type to the override and returns its int result to Java.
		/// </summary>
		static int n_InitPinPad_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.InitPinPad (type);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// One int in, one int back; no arrays are involved.
		/// </summary>
		[Register ("initPinPad", "(I)I", "GetInitPinPad_IHandler")]
		public virtual unsafe int InitPinPad (int type)
		{
			const string __id = "initPinPad.(I)I";

			// The finally block is empty; a single int needs no cleanup or KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into open.
		/// </summary>
		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
			return cb_open;
		}

		/// <summary>
		/// The override's int result is returned to Java unchanged.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Open ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments. Nothing in this class records whether Open has been called, so every
		/// other method goes to Java whether or not Open ran first.
		/// </summary>
		[Register ("open", "()I", "GetOpenHandler")]
		public virtual unsafe int Open ()
		{
			const string __id = "open.()I";

			// null again stands for an empty argument list.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for Java calls into pciGetMac.
		/// </summary>
		static Delegate? cb_pciGetMac_BIarrayBarrayBB;
#pragma warning disable 0169
		static Delegate GetPciGetMac_BIarrayBarrayBBHandler ()
		{
			if (cb_pciGetMac_BIarrayBarrayBB == null)
				cb_pciGetMac_BIarrayBarrayBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBILLB_I) n_PciGetMac_BIarrayBarrayBB);
			return cb_pciGetMac_BIarrayBarrayBB;
		}

		/// <summary>
		/// Forwards both sbytes, inlen and the two arrays to the override, then writes indata and
		/// macout back.
		/// </summary>
		static int n_PciGetMac_BIarrayBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte mackey_n, int inlen, IntPtr native_indata, IntPtr native_macout, sbyte mode)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? indata = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_indata, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? macout = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_macout, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PciGetMac (mackey_n, inlen, indata!, macout!, mode);
			if (indata != null)
				global::Android.Runtime.JNIEnv.CopyArray (indata, native_indata);
			if (macout != null)
				global::Android.Runtime.JNIEnv.CopyArray (macout, native_macout);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes sbyte mackey_n, int inlen, the indata and macout arrays, and a trailing sbyte
		/// mode. No length buffer is passed for macout, so its size comes only from the caller's
		/// allocation.
		/// </summary>
		[Register ("pciGetMac", "(BI[B[BB)I", "GetPciGetMac_BIarrayBarrayBBHandler")]
		public virtual unsafe int PciGetMac (sbyte mackey_n, int inlen, byte[]? indata, byte[]? macout, sbyte mode)
		{
			const string __id = "pciGetMac.(BI[B[BB)I";

			IntPtr native_indata = global::Android.Runtime.JNIEnv.NewArray (indata);
			IntPtr native_macout = global::Android.Runtime.JNIEnv.NewArray (macout);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (mackey_n);
				__args [1] = new JniArgumentValue (inlen);
				__args [2] = new JniArgumentValue (native_indata);
				__args [3] = new JniArgumentValue (native_macout);
				// mode takes the last slot, after both arrays, following (BI[B[BB)I.
				__args [4] = new JniArgumentValue (mode);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (indata != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_indata, indata);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_indata);
				}
				if (macout != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_macout, macout);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macout);
				}
				global::System.GC.KeepAlive (indata);
				global::System.GC.KeepAlive (macout);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into pciWriteMKeyse.
		/// </summary>
		static Delegate? cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetPciWriteMKeyse_IBBBBarrayBarrayBarrayBHandler ()
		{
			if (cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB == null)
				cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBBBBLLL_I) n_PciWriteMKeyse_IBBBBarrayBarrayBarrayB);
			return cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Forwards isPtk, the four sbytes and the three arrays to the override, then writes the
		/// arrays back.
		/// </summary>
		static int n_PciWriteMKeyse_IBBBBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int isPtk, sbyte app_no, sbyte key_type, sbyte key_no, sbyte key_len, IntPtr native_key_data, IntPtr native_appname, IntPtr native_mac)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? key_data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_key_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? appname = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_appname, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? mac = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_mac, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PciWriteMKeyse (isPtk, app_no, key_type, key_no, key_len, key_data!, appname!, mac!);
			if (key_data != null)
				global::Android.Runtime.JNIEnv.CopyArray (key_data, native_key_data);
			if (appname != null)
				global::Android.Runtime.JNIEnv.CopyArray (appname, native_appname);
			if (mac != null)
				global::Android.Runtime.JNIEnv.CopyArray (mac, native_mac);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int isPtk, then four sbytes (app_no, key_type, key_no, key_len), then the arrays
		/// key_data, appname and mac. key_len is an sbyte, so lengths above 127 cannot be
		/// expressed: 128 cast unchecked becomes -128.
		/// </summary>
		[Register ("pciWriteMKeyse", "(IBBBB[B[B[B)I", "GetPciWriteMKeyse_IBBBBarrayBarrayBarrayBHandler")]
		public virtual unsafe int PciWriteMKeyse (int isPtk, sbyte app_no, sbyte key_type, sbyte key_no, sbyte key_len, byte[]? key_data, byte[]? appname, byte[]? mac)
		{
			const string __id = "pciWriteMKeyse.(IBBBB[B[B[B)I";

			IntPtr native_key_data = global::Android.Runtime.JNIEnv.NewArray (key_data);
			IntPtr native_appname = global::Android.Runtime.JNIEnv.NewArray (appname);
			IntPtr native_mac = global::Android.Runtime.JNIEnv.NewArray (mac);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Eight slots; the four sbytes occupy 1 to 4 and the arrays 5 to 7, as in
				// (IBBBB[B[B[B)I.
				__args [0] = new JniArgumentValue (isPtk);
				__args [1] = new JniArgumentValue (app_no);
				__args [2] = new JniArgumentValue (key_type);
				__args [3] = new JniArgumentValue (key_no);
				__args [4] = new JniArgumentValue (key_len);
				__args [5] = new JniArgumentValue (native_key_data);
				__args [6] = new JniArgumentValue (native_appname);
				__args [7] = new JniArgumentValue (native_mac);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (key_data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_key_data, key_data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key_data);
				}
				if (appname != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_appname, appname);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appname);
				}
				if (mac != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_mac, mac);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mac);
				}
				global::System.GC.KeepAlive (key_data);
				global::System.GC.KeepAlive (appname);
				global::System.GC.KeepAlive (mac);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into pciWriteSKeyse.
		/// </summary>
		static Delegate? cb_pciWriteSKeyse_IBBBarrayBarrayBBB;
#pragma warning disable 0169
		static Delegate GetPciWriteSKeyse_IBBBarrayBarrayBBBHandler ()
		{
			if (cb_pciWriteSKeyse_IBBBarrayBarrayBBB == null)
				cb_pciWriteSKeyse_IBBBarrayBarrayBBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBBBLLBB_I) n_PciWriteSKeyse_IBBBarrayBarrayBBB);
			return cb_pciWriteSKeyse_IBBBarrayBarrayBBB;
		}

		/// <summary>
		/// Forwards the scalars and both arrays to the override, then writes key_data and key_crc
		/// back.
		/// </summary>
		static int n_PciWriteSKeyse_IBBBarrayBarrayBBB (IntPtr jnienv, IntPtr native__this, int isPtk, sbyte key_type, sbyte key_no, sbyte key_len, IntPtr native_key_data, IntPtr native_key_crc, sbyte mode, sbyte mkey_no)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? key_data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_key_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? key_crc = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_key_crc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PciWriteSKeyse (isPtk, key_type, key_no, key_len, key_data!, key_crc!, mode, mkey_no);
			if (key_data != null)
				global::Android.Runtime.JNIEnv.CopyArray (key_data, native_key_data);
			if (key_crc != null)
				global::Android.Runtime.JNIEnv.CopyArray (key_crc, native_key_crc);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// isPtk, three sbytes, the key_data and key_crc arrays, then two more sbytes, mode and
		/// mkey_no, after the arrays.
		/// </summary>
		[Register ("pciWriteSKeyse", "(IBBB[B[BBB)I", "GetPciWriteSKeyse_IBBBarrayBarrayBBBHandler")]
		public virtual unsafe int PciWriteSKeyse (int isPtk, sbyte key_type, sbyte key_no, sbyte key_len, byte[]? key_data, byte[]? key_crc, sbyte mode, sbyte mkey_no)
		{
			const string __id = "pciWriteSKeyse.(IBBB[B[BBB)I";

			IntPtr native_key_data = global::Android.Runtime.JNIEnv.NewArray (key_data);
			IntPtr native_key_crc = global::Android.Runtime.JNIEnv.NewArray (key_crc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (isPtk);
				__args [1] = new JniArgumentValue (key_type);
				__args [2] = new JniArgumentValue (key_no);
				__args [3] = new JniArgumentValue (key_len);
				__args [4] = new JniArgumentValue (native_key_data);
				__args [5] = new JniArgumentValue (native_key_crc);
				__args [6] = new JniArgumentValue (mode);
				__args [7] = new JniArgumentValue (mkey_no);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (key_data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_key_data, key_data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key_data);
				}
				if (key_crc != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_key_crc, key_crc);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key_crc);
				}
				global::System.GC.KeepAlive (key_data);
				global::System.GC.KeepAlive (key_crc);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into readCA.
		/// </summary>
		static Delegate? cb_readCA_IIIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetReadCA_IIIarrayBarrayIHandler ()
		{
			if (cb_readCA_IIIarrayBarrayI == null)
				cb_readCA_IIIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_I) n_ReadCA_IIIarrayBarrayI);
			return cb_readCA_IIIarrayBarrayI;
		}

		/// <summary>
		/// Forwards three ints and the two buffers to the override and writes both back.
		/// </summary>
		static int n_ReadCA_IIIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int format, int type, int index, IntPtr native_responseData, IntPtr native_resLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? responseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_responseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? resLen = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_resLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.ReadCA (format, type, index, responseData!, resLen!);
			if (responseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (responseData, native_responseData);
			if (resLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (resLen, native_resLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three ints select what to read; responseData is filled by Java and the int[] resLen is
		/// copied back beside it.
		/// </summary>
		[Register ("readCA", "(III[B[I)I", "GetReadCA_IIIarrayBarrayIHandler")]
		public virtual unsafe int ReadCA (int format, int type, int index, byte[]? responseData, int[]? resLen)
		{
			const string __id = "readCA.(III[B[I)I";

			IntPtr native_responseData = global::Android.Runtime.JNIEnv.NewArray (responseData);
			IntPtr native_resLen = global::Android.Runtime.JNIEnv.NewArray (resLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (format);
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (native_responseData);
				__args [4] = new JniArgumentValue (native_resLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (responseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_responseData, responseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_responseData);
				}
				if (resLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_resLen, resLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resLen);
				}
				global::System.GC.KeepAlive (responseData);
				global::System.GC.KeepAlive (resLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into readCert.
		/// </summary>
		static Delegate? cb_readCert_IIIarrayB;
#pragma warning disable 0169
		static Delegate GetReadCert_IIIarrayBHandler ()
		{
			if (cb_readCert_IIIarrayB == null)
				cb_readCert_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_I) n_ReadCert_IIIarrayB);
			return cb_readCert_IIIarrayB;
		}

		/// <summary>
		/// Forwards type, index, coding and key to the override, then writes key back.
		/// </summary>
		static int n_ReadCert_IIIarrayB (IntPtr jnienv, IntPtr native__this, int type, int index, int coding, IntPtr native_key)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? key = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadCert (type, index, coding, key!);
			if (key != null)
				global::Android.Runtime.JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three ints and a single key array, with no length argument, so the caller's array length
		/// bounds what Java can return in it.
		/// </summary>
		[Register ("readCert", "(III[B)I", "GetReadCert_IIIarrayBHandler")]
		public virtual unsafe int ReadCert (int type, int index, int coding, byte[]? key)
		{
			const string __id = "readCert.(III[B)I";

			IntPtr native_key = global::Android.Runtime.JNIEnv.NewArray (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (coding);
				__args [3] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// key is the only array, so it is the only one written back and released.
				if (key != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_key, key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				}
				global::System.GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into readKey.
		/// </summary>
		static Delegate? cb_readKey_IIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetReadKey_IIarrayBarrayBHandler ()
		{
			if (cb_readKey_IIarrayBarrayB == null)
				cb_readKey_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_ReadKey_IIarrayBarrayB);
			return cb_readKey_IIarrayBarrayB;
		}

		/// <summary>
		/// Forwards KeyUsage, KeyNo and the two buffers to the override and writes the buffers
		/// back.
		/// </summary>
		static int n_ReadKey_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadKey (KeyUsage, KeyNo, ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument shape as DeleteKey: two ints, then ResponseData and a byte[] ResLen.
		/// </summary>
		[Register ("readKey", "(II[B[B)I", "GetReadKey_IIarrayBarrayBHandler")]
		public virtual unsafe int ReadKey (int KeyUsage, int KeyNo, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "readKey.(II[B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into removePedInputListener.
		/// </summary>
		static Delegate? cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		static Delegate GetRemovePedInputListener_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_ == null)
				cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePedInputListener_Landroid_device_SEManager_PedInputListener_);
			return cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Converts the listener handle, wrapping a Java-implemented listener in
		/// IPedInputListenerInvoker if needed, and calls the override.
		/// </summary>
		static void n_RemovePedInputListener_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Device.SEManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemovePedInputListener (listener!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unregisters a listener from Java by handle. To undo AddPedInputListener, pass the same
		/// managed instance so the same Java object is named. The PedInput event's remove accessor
		/// calls this once its last handler is gone.
		/// </summary>
		[Register ("removePedInputListener", "(Landroid/device/SEManager$PedInputListener;)V", "GetRemovePedInputListener_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe void RemovePedInputListener (global::Android.Device.SEManager.IPedInputListener? listener)
		{
			const string __id = "removePedInputListener.(Landroid/device/SEManager$PedInputListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A listener not derived from Java.Lang.Object makes this cast throw before Java
				// is called.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setBeeper.
		/// </summary>
		static Delegate? cb_setBeeper_III;
#pragma warning disable 0169
		static Delegate GetSetBeeper_IIIHandler ()
		{
			if (cb_setBeeper_III == null)
				cb_setBeeper_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetBeeper_III);
			return cb_setBeeper_III;
		}

		/// <summary>
		/// Forwards the three ints to the override and returns its result.
		/// </summary>
		static int n_SetBeeper_III (IntPtr jnienv, IntPtr native__this, int cnts, int freq, int time)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetBeeper (cnts, freq, time);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three ints (cnts, freq, time), passed unchecked, and an int result.
		/// </summary>
		[Register ("setBeeper", "(III)I", "GetSetBeeper_IIIHandler")]
		public virtual unsafe int SetBeeper (int cnts, int freq, int time)
		{
			const string __id = "setBeeper.(III)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cnts);
				__args [1] = new JniArgumentValue (freq);
				__args [2] = new JniArgumentValue (time);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setIndicatorLED.
		/// </summary>
		static Delegate? cb_setIndicatorLED_II;
#pragma warning disable 0169
		static Delegate GetSetIndicatorLED_IIHandler ()
		{
			if (cb_setIndicatorLED_II == null)
				cb_setIndicatorLED_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetIndicatorLED_II);
			return cb_setIndicatorLED_II;
		}

		/// <summary>
		/// Forwards id and onoff to the override and returns its result.
		/// </summary>
		static int n_SetIndicatorLED_II (IntPtr jnienv, IntPtr native__this, int id, int onoff)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetIndicatorLED (id, onoff);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setIndicatorLED", "(II)I", "GetSetIndicatorLED_IIHandler")]
		public virtual unsafe int SetIndicatorLED (int id, int onoff)
		{
			const string __id = "setIndicatorLED.(II)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (onoff);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setRTC.
		/// </summary>
		static Delegate? cb_setRTC_IIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetSetRTC_IIarrayBarrayBHandler ()
		{
			if (cb_setRTC_IIarrayBarrayB == null)
				cb_setRTC_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_SetRTC_IIarrayBarrayB);
			return cb_setRTC_IIarrayBarrayB;
		}

		/// <summary>
		/// Forwards the two ints and the buffers to the override and writes the buffers back.
		/// </summary>
		static int n_SetRTC_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int id, int onoff, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetRTC (id, onoff, ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two ints, then the ResponseData and byte[] ResLen buffers, in the order of (II[B[B)I.
		/// </summary>
		[Register ("setRTC", "(II[B[B)I", "GetSetRTC_IIarrayBarrayBHandler")]
		public virtual unsafe int SetRTC (int id, int onoff, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "setRTC.(II[B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (onoff);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into setSuspendTimeout.
		/// </summary>
		static Delegate? cb_setSuspendTimeout_IarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetSetSuspendTimeout_IarrayBarrayBHandler ()
		{
			if (cb_setSuspendTimeout_IarrayBarrayB == null)
				cb_setSuspendTimeout_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetSuspendTimeout_IarrayBarrayB);
			return cb_setSuspendTimeout_IarrayBarrayB;
		}

		/// <summary>
		/// Forwards timeout and the two buffers to the override and writes the buffers back.
		/// </summary>
		static int n_SetSuspendTimeout_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int timeout, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ResponseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? ResLen = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetSuspendTimeout (timeout, ResponseData!, ResLen!);
			if (ResponseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				global::Android.Runtime.JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// timeout is a plain int; the buffers are handled as in EnableSuspend.
		/// </summary>
		[Register ("setSuspendTimeout", "(I[B[B)I", "GetSetSuspendTimeout_IarrayBarrayBHandler")]
		public virtual unsafe int SetSuspendTimeout (int timeout, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "setSuspendTimeout.(I[B[B)I";

			IntPtr native_ResponseData = global::Android.Runtime.JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = global::Android.Runtime.JNIEnv.NewArray (ResLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (timeout);
				__args [1] = new JniArgumentValue (native_ResponseData);
				__args [2] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (ResponseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResponseData, ResponseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ResLen, ResLen);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ResLen);
				}
				global::System.GC.KeepAlive (ResponseData);
				global::System.GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into verifyCertSign.
		/// </summary>
		static Delegate? cb_verifyCertSign_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetVerifyCertSign_arrayBIarrayBIHandler ()
		{
			if (cb_verifyCertSign_arrayBIarrayBI == null)
				cb_verifyCertSign_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_I) n_VerifyCertSign_arrayBIarrayBI);
			return cb_verifyCertSign_arrayBIarrayBI;
		}

		/// <summary>
		/// Forwards both arrays with their lengths to the override and writes the arrays back.
		/// </summary>
		static int n_VerifyCertSign_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_msgDigest, int msglen, IntPtr native_sign, int signlen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? msgDigest = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_msgDigest, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? sign = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sign, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.VerifyCertSign (msgDigest!, msglen, sign!, signlen);
			if (msgDigest != null)
				global::Android.Runtime.JNIEnv.CopyArray (msgDigest, native_msgDigest);
			if (sign != null)
				global::Android.Runtime.JNIEnv.CopyArray (sign, native_sign);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two array-and-length pairs, msgDigest with msglen and sign with signlen; the int result
		/// is Java's status.
		/// </summary>
		[Register ("verifyCertSign", "([BI[BI)I", "GetVerifyCertSign_arrayBIarrayBIHandler")]
		public virtual unsafe int VerifyCertSign (byte[]? msgDigest, int msglen, byte[]? sign, int signlen)
		{
			const string __id = "verifyCertSign.([BI[BI)I";

			IntPtr native_msgDigest = global::Android.Runtime.JNIEnv.NewArray (msgDigest);
			IntPtr native_sign = global::Android.Runtime.JNIEnv.NewArray (sign);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_msgDigest);
				__args [1] = new JniArgumentValue (msglen);
				__args [2] = new JniArgumentValue (native_sign);
				__args [3] = new JniArgumentValue (signlen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both inputs are written back, as every array in this class is.
				if (msgDigest != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_msgDigest, msgDigest);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msgDigest);
				}
				if (sign != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sign, sign);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sign);
				}
				global::System.GC.KeepAlive (msgDigest);
				global::System.GC.KeepAlive (sign);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into writeCA.
		/// </summary>
		static Delegate? cb_writeCA_IIIarrayBI;
#pragma warning disable 0169
		static Delegate GetWriteCA_IIIarrayBIHandler ()
		{
			if (cb_writeCA_IIIarrayBI == null)
				cb_writeCA_IIIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILI_I) n_WriteCA_IIIarrayBI);
			return cb_writeCA_IIIarrayBI;
		}

		/// <summary>
		/// Forwards the three ints, the array and resLen to the override, then writes responseData
		/// back.
		/// </summary>
		static int n_WriteCA_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int format, int type, int index, IntPtr native_responseData, int resLen)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? responseData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_responseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteCA (format, type, index, responseData!, resLen);
			if (responseData != null)
				global::Android.Runtime.JNIEnv.CopyArray (responseData, native_responseData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// resLen is a plain int here, while ReadCA takes an int[]; responseData supplies the data
		/// sent to Java.
		/// </summary>
		[Register ("writeCA", "(III[BI)I", "GetWriteCA_IIIarrayBIHandler")]
		public virtual unsafe int WriteCA (int format, int type, int index, byte[]? responseData, int resLen)
		{
			const string __id = "writeCA.(III[BI)I";

			IntPtr native_responseData = global::Android.Runtime.JNIEnv.NewArray (responseData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (format);
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (native_responseData);
				__args [4] = new JniArgumentValue (resLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// responseData is still written back after the call, so any change Java made to
				// its copy reaches the caller.
				if (responseData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_responseData, responseData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_responseData);
				}
				global::System.GC.KeepAlive (responseData);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into writeCert.
		/// </summary>
		static Delegate? cb_writeCert_IIIarrayBI;
#pragma warning disable 0169
		static Delegate GetWriteCert_IIIarrayBIHandler ()
		{
			if (cb_writeCert_IIIarrayBI == null)
				cb_writeCert_IIIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILI_I) n_WriteCert_IIIarrayBI);
			return cb_writeCert_IIIarrayBI;
		}

		/// <summary>
		/// Forwards type, index, coding, key and len to the override, then writes key back.
		/// </summary>
		static int n_WriteCert_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int type, int index, int coding, IntPtr native_key, int len)
		{
			global::Android.Device.SEManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? key = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteCert (type, index, coding, key!, len);
			if (key != null)
				global::Android.Runtime.JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like ReadCert, but with a trailing int len; len is forwarded as given and not checked
		/// against key's length.
		/// </summary>
		[Register ("writeCert", "(III[BI)I", "GetWriteCert_IIIarrayBIHandler")]
		public virtual unsafe int WriteCert (int type, int index, int coding, byte[]? key, int len)
		{
			const string __id = "writeCert.(III[BI)I";

			IntPtr native_key = global::Android.Runtime.JNIEnv.NewArray (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (coding);
				__args [3] = new JniArgumentValue (native_key);
				__args [4] = new JniArgumentValue (len);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (key != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_key, key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				}
				// key stays reachable until its Java copy has been written back and released.
				global::System.GC.KeepAlive (key);
			}
		}

		// event args class: SEManager.PedInputEventArgs
		public class PedInputEventArgs : global::System.EventArgs {
			/// <summary>
			/// The three values are stored as given; p2 keeps the array instance passed to the
			/// constructor rather than a copy.
			/// </summary>
			int p0;
			int p1;
			byte[]? p2;
			/// <summary>
			/// IPedInputListenerImplementor.OnChanged calls this with its three arguments in order.
			/// </summary>
			public PedInputEventArgs (int p0, int p1, byte[]? p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			/// <summary>
			/// The properties have getters only, so a handler cannot replace a value, though it can
			/// change the elements of P2.
			/// </summary>
			public int P0 {
				get {
					return p0;
				}
			}

			public int P1 {
				get {
					return p1;
				}
			}

			/// <summary>
			/// When Java made the call, P2 is the managed copy that IPedInputListenerInvoker's
			/// n_OnChanged_IIarrayB writes back after the handlers return, so element changes made
			/// in a handler reach the Java array.
			/// </summary>
			public byte[]? P2 {
				get {
					return p2;
				}
			}
		}
	}
}
