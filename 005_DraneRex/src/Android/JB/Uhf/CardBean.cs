/*
 * Exposes a Java CardBean object to C# as a peer with five properties: End, Epc, FindTime, PcId
 * and Rssi. Each property get or set becomes a JNI call to the matching Java getter or setter,
 * resolved through the shared _members table. Every accessor is paired with a static n_ callback
 * and a Get...Handler method that wraps that callback in a delegate on first use. The Register
 * attributes name those handlers, so when Java calls a getter or setter on a managed subclass, the
 * call comes back through n_ and reaches the C# override. Strings cross the boundary as JNI local
 * references that each path creates and releases itself; ints and booleans pass by value.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.JB.Uhf {
	[global::Android.Runtime.Register ("android/jb/uhf/CardBean", DoNotGenerateAcw=true)]
	public class CardBean : global::Java.Lang.Object {
		/// <summary>
		/// Looks up Java members by "name.signature" strings such as "isEnd.()Z". The constructor,
		/// every property and the class_ref, ThresholdClass and ThresholdType members all go
		/// through this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/CardBean", typeof (CardBean));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
			// managed type this peer stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055", Justification = "The implementation of Java.Interop.JniPeerMembers.ManagedPeerType uses reflection across assemblies which can't be statically analyzed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The implementation of Java.Interop.JniPeerMembers.ManagedPeerType uses Type.GetType which can't be statically analyzed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The implementation of Java.Interop.JniPeerMembers.ManagedPeerType uses Type.GetType which can't be statically analyzed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer decides whether the wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected CardBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate caches for the n_ callbacks. Each stays null until its Get...Handler runs for
		/// the first time; later calls reuse the stored delegate.
		/// </summary>
		static Delegate? cb_isEnd;
		static Delegate? cb_setEnd_Z;
		static Delegate? cb_getEpc;
		static Delegate? cb_setEpc_Ljava_lang_String_;
		static Delegate? cb_getFindTime;
		static Delegate? cb_setFindTime_I;
		static Delegate? cb_getPcId;
		static Delegate? cb_setPcId_Ljava_lang_String_;
		static Delegate? cb_getRssi;
		static Delegate? cb_setRssi_Ljava_lang_String_;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2069", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java class
			// instantiated. SetHandle takes ownership of the returned local reference and links
			// this peer to it before FinishCreateInstance completes construction with the ()V
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named by the Register attribute on End's getter. The first call wraps n_IsEnd through
		/// JNINativeWrapper and stores the delegate in cb_isEnd; every later call returns that same
		/// delegate.
		/// </summary>
		static Delegate GetIsEndHandler ()
		{
			if (cb_isEnd == null)
				cb_isEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnd);
			return cb_isEnd;
		}

		/// <summary>
		/// Runs when Java calls isEnd on an object backed by a managed subclass. It finds the C#
		/// peer for native__this without taking over that reference, then reads End, which
		/// dispatches to any override.
		/// </summary>
		static bool n_IsEnd (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.End;
		}

		static Delegate GetSetEnd_ZHandler ()
		{
			if (cb_setEnd_Z == null)
				cb_setEnd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnd_Z);
			return cb_setEnd_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool and is passed to the End setter,
		/// so an overriding setter sees it.
		/// </summary>
		static void n_SetEnd_Z (IntPtr jnienv, IntPtr native__this, bool isEnd)
		{
			global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.End = isEnd;
		}

		/// <summary>
		/// Nothing is stored on the C# side: every get and set is a virtual JNI call, so the value
		/// always comes from the Java object.
		/// </summary>
		public virtual unsafe bool End {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("isEnd", "()Z", "GetIsEndHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEnd.()Z", this, null);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("setEnd", "(Z)V", "GetSetEnd_ZHandler")]
			set {
				// A one-element stack buffer holds the single boolean that the (Z)V signature
				// expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnd.(Z)V", this, __args);
			}
		}

		static Delegate GetGetEpcHandler ()
		{
			if (cb_getEpc == null)
				cb_getEpc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEpc);
			return cb_getEpc;
		}

		/// <summary>
		/// Copies the managed Epc into a new Java string and hands that local reference back to
		/// Java as the return value.
		/// </summary>
		static IntPtr n_GetEpc (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Epc);
		}

		static Delegate GetSetEpc_Ljava_lang_String_Handler ()
		{
			if (cb_setEpc_Ljava_lang_String_ == null)
				cb_setEpc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEpc_Ljava_lang_String_);
			return cb_setEpc_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and is not freed here. The null-forgiving operator has no runtime effect,
		/// so a null Java string reaches the setter as null.
		/// </summary>
		static void n_SetEpc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epc)
		{
			global::Android.JB.Uhf.CardBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string epc = JNIEnv.GetString (native_epc, JniHandleOwnership.DoNotTransfer)!;
			__this.Epc = epc;
		}

		public virtual unsafe string? Epc {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("getEpc", "()Ljava/lang/String;", "GetGetEpcHandler")]
			get {
				// The Java getter returns a local reference. TransferLocalRef lets GetString
				// release it once the text has been copied into a C# string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEpc.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("setEpc", "(Ljava/lang/String;)V", "GetSetEpc_Ljava_lang_String_Handler")]
			set {
				// The new Java string is a local reference owned by this setter. The finally
				// deletes it even if the Java setter throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEpc.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetFindTimeHandler ()
		{
			if (cb_getFindTime == null)
				cb_getFindTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFindTime);
			return cb_getFindTime;
		}

		/// <summary>
		/// FindTime crosses as a 32-bit Java int (signature I) with no conversion in either
		/// direction.
		/// </summary>
		static int n_GetFindTime (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FindTime;
		}

		static Delegate GetSetFindTime_IHandler ()
		{
			if (cb_setFindTime_I == null)
				cb_setFindTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFindTime_I);
			return cb_setFindTime_I;
		}

		static void n_SetFindTime_I (IntPtr jnienv, IntPtr native__this, int findTime)
		{
			global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FindTime = findTime;
		}

		public virtual unsafe int FindTime {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("getFindTime", "()I", "GetGetFindTimeHandler")]
			get {
				// InvokeVirtualInt32Method returns the Java int directly; there is no reference to
				// release, unlike the string properties.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFindTime.()I", this, null);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("setFindTime", "(I)V", "GetSetFindTime_IHandler")]
			set {
				// The int is boxed into a JniArgumentValue matching the (I)V signature of
				// setFindTime.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFindTime.(I)V", this, __args);
			}
		}

		static Delegate GetGetPcIdHandler ()
		{
			if (cb_getPcId == null)
				cb_getPcId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPcId);
			return cb_getPcId;
		}

		static IntPtr n_GetPcId (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed PcId into a new Java string returned to the Java caller, the
			// same path n_GetEpc uses.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PcId);
		}

		static Delegate GetSetPcId_Ljava_lang_String_Handler ()
		{
			if (cb_setPcId_Ljava_lang_String_ == null)
				cb_setPcId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPcId_Ljava_lang_String_);
			return cb_setPcId_Ljava_lang_String_;
		}

		static void n_SetPcId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pcId)
		{
			// The caller's string reference is read without taking ownership; a null Java string
			// reaches the PcId setter as null.
			global::Android.JB.Uhf.CardBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string pcId = JNIEnv.GetString (native_pcId, JniHandleOwnership.DoNotTransfer)!;
			__this.PcId = pcId;
		}

		public virtual unsafe string? PcId {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("getPcId", "()Ljava/lang/String;", "GetGetPcIdHandler")]
			get {
				// TransferLocalRef hands the local reference from getPcId to GetString, which
				// frees it after copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPcId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("setPcId", "(Ljava/lang/String;)V", "GetSetPcId_Ljava_lang_String_Handler")]
			set {
				// The local reference to the new Java string is always deleted in the finally,
				// whether or not setPcId throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPcId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRssi);
			return cb_getRssi;
		}

		static IntPtr n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the C# peer's Rssi, which may be an override, and returns it to Java as a new
			// string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rssi);
		}

		static Delegate GetSetRssi_Ljava_lang_String_Handler ()
		{
			if (cb_setRssi_Ljava_lang_String_ == null)
				cb_setRssi_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRssi_Ljava_lang_String_);
			return cb_setRssi_Ljava_lang_String_;
		}

		static void n_SetRssi_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rssi)
		{
			// Rssi is carried as a Java string, not a number, so the text reaches the setter
			// unparsed.
			global::Android.JB.Uhf.CardBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string rssi = JNIEnv.GetString (native_rssi, JniHandleOwnership.DoNotTransfer)!;
			__this.Rssi = rssi;
		}

		public virtual unsafe string? Rssi {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("getRssi", "()Ljava/lang/String;", "GetGetRssiHandler")]
			get {
				// Rssi is returned exactly as the Java getter's string; it is not converted to a
				// number here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRssi.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
			[global::Android.Runtime.Register ("setRssi", "(Ljava/lang/String;)V", "GetSetRssi_Ljava_lang_String_Handler")]
			set {
				// The new Java string is owned here only for the duration of the setRssi call and
				// is released in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRssi.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
