/*
 * Exposes the Java class android/jb/uhf/UHFController1 to C# through JNI. Each public member packs
 * its arguments into JNI values and calls the Java method or field registered under the same name
 * through the shared _members table, then turns Java results back into managed wrappers, strings
 * or primitives. Calls in the other direction run through the static Get...Handler and n_...
 * pairs: when Java calls a method on an object whose managed type overrides it, the handler's
 * cached delegate finds the managed peer and calls the virtual C# member. Byte arrays are copied
 * into fresh Java arrays before each call and copied back afterwards, so edits made on either side
 * reach the other. Instances come from the static Instance property, and the nested ICallback and
 * ICallbackInvoker carry the callback interface between the two sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Uhf {
	/// <summary>
	/// <para>UHFController1创建管理类对象 调用getInstance()获取单例</para>
	/// </summary>
	[global::Android.Runtime.Register ("android/jb/uhf/UHFController1", DoNotGenerateAcw=true)]
	public class UHFController1 : global::Java.Lang.Object {

		/// <summary>
		/// <para>找卡且读取卡上信息,但是不会停止累加计算查询到的卡片,并且结束后不会设置状态为空闲</para>
		/// </summary>
		[Register ("Action_FindCardContiue")]
		public const int ActionFindCardContiue = (int) 3;

		/// <summary>
		/// <para>找卡但是不停止</para>
		/// </summary>
		[Register ("Action_FindCardContiue_NotStop")]
		public const int ActionFindCardContiueNotStop = (int) 10;

		/// <summary>
		/// <para>状态为空闲</para>
		/// </summary>
		[Register ("Action_Idle")]
		public const int ActionIdle = (int) -1;

		/// <summary>
		/// Shared JNI lookup table for android/jb/uhf/UHFController1. Every member below passes it
		/// an id of the form name.signature, and it resolves and caches the matching Java field or
		/// method ID. An id that disagrees with the Java declaration therefore fails only when that
		/// member is first used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/UHFController1", typeof (UHFController1));

		/// <summary>
		/// Raw handle of the Java class, taken from _members. Inside ICallbackInvoker the name
		/// class_ref means that type's own instance field instead, which hides this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reads and writes the Java field isReceive directly, not through a getter or setter. The
		/// id suffix Z is the JNI signature for boolean, so the Java field must be declared boolean
		/// for the lookup to succeed.
		/// </summary>
		[Register ("isReceive")]
		public bool IsReceive {
			get {
				const string __id = "isReceive.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isReceive.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Cached delegates for the Java-to-managed direction of SettingTime. Each is created on
		/// first request by its Get...Handler method and reused after that.
		/// </summary>
		static Delegate? cb_getSettingTime;
		static Delegate? cb_setSettingTime_J;

		/// <summary>
		/// Maps the Java pair getSettingTime and setSettingTime onto one property. J in both
		/// signatures is JNI long, which matches C# long with no conversion or range loss.
		/// </summary>
		public virtual unsafe long SettingTime {
			[Register ("getSettingTime", "()J", "GetGetSettingTimeHandler")]
			get {
				const string __id = "getSettingTime.()J";

				// The empty finally block has nothing to release here. Members that marshal
				// objects or arrays use the same slot for their cleanup.
				try {
					// No arguments, so null is passed in place of an argument pointer; the long
					// comes back exactly as Java returned it.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setSettingTime", "(J)V", "GetSetSettingTime_JHandler")]
			set {
				const string __id = "setSettingTime.(J)V";
				// One argument slot on the stack is enough for the setter. stackalloc avoids a
				// heap allocation on each call, and the slot lives only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable ALM001 // Signature transformation to int64 type is not supported

		/// <summary>
		/// Returns the delegate named in the getter's Register attribute. It is built once, and
		/// every later request gets the same cached instance.
		/// </summary>
		private static Delegate GetGetSettingTimeHandler ()
		{
			if (cb_getSettingTime == null)
				cb_getSettingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSettingTime);
			return cb_getSettingTime;
		}

		/// <summary>
		/// Runs when Java calls getSettingTime on an object whose managed type overrides
		/// SettingTime. It resolves the managed peer with DoNotTransfer, so the caller keeps its
		/// reference, and returns the property, so Java sees the override's value.
		/// </summary>
		static long n_GetSettingTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SettingTime;
		}
#pragma warning restore ALM001

#pragma warning disable ALM001 // Signature transformation to int64 type is not supported

		private static Delegate GetSetSettingTime_JHandler ()
		{
			if (cb_setSettingTime_J == null)
				cb_setSettingTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSettingTime_J);
			return cb_setSettingTime_J;
		}

		/// <summary>
		/// Setter counterpart: the long time from Java is assigned to the virtual property, so a
		/// managed override of the setter receives it unchanged.
		/// </summary>
		static void n_SetSettingTime_J (IntPtr jnienv, IntPtr native__this, long time)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SettingTime = time;
		}
#pragma warning restore ALM001

		/// <summary>
		/// One cached delegate per bound method below. Each is read and written only by its own
		/// Get...Handler method, which fills it on first use.
		/// </summary>
		static Delegate? cb_UHF_Close;

		static Delegate? cb_UHF_FindCardContinue_I;

		static Delegate? cb_UHF_FindCardOneOnce_I;
		static Delegate? cb_UHF_GetAreaSetting;
		static Delegate? cb_UHF_GetID;

		static Delegate? cb_UHF_GetReflection;

		static Delegate? cb_UHF_GetTID;

		static Delegate? cb_UHF_GetTransmittedPower;

		static Delegate? cb_UHF_GetVersion;

		static Delegate? cb_UHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_;
		static Delegate? cb_UHF_ReadData_BarrayBarrayBIIarrayBB;
		static Delegate? cb_UHF_SetArea_BB;
		static Delegate? cb_UHF_SetPower_IIIZZ;
		static Delegate? cb_UHF_Setting_BarrayB;

		static Delegate? cb_UHF_Stop_FindCardContinue;

		static Delegate? cb_UHF_Write_arrayB;
		static Delegate? cb_UHF_WriteData_BarrayBarrayBarrayBIarrayBB;
		static Delegate? cb_handDetail_arrayB;
		static Delegate? cb_isOprateSucces_arrayB;
		/// <summary>
		/// <para>获取UHFController1实例</para>
		/// </summary>
		public static unsafe global::Android.JB.Uhf.UHFController1? Instance {
			// Calls the static Java getInstance with no arguments. TransferLocalRef hands the
			// returned local reference to the wrapper, which then releases it. A Java null comes
			// back as a C# null, so callers must check before use.
			[Register ("getInstance", "()Landroid/jb/uhf/UHFController1;", "")]
			get {
				const string __id = "getInstance.()Landroid/jb/uhf/UHFController1;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Gives the base class this type's lookup table, so inherited machinery resolves members
		/// against android/jb/uhf/UHFController1.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// declares. The runtime uses them when deciding how a call on a given instance is
		/// dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the new
		/// wrapper takes ownership of it. There is no public constructor, so callers obtain an
		/// object through Instance.
		/// </summary>
		protected UHFController1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		private static Delegate GetUHF_CloseHandler ()
		{
			if (cb_UHF_Close == null)
				cb_UHF_Close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UHF_Close);
			return cb_UHF_Close;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_Close. The peer is found without taking ownership, and the
		/// bool result flows straight back to Java.
		/// </summary>
		static bool n_UHF_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UHF_Close ();
		}

		/// <summary>
		/// <para>关闭模块,禁止操作成功会返回一个true否则返回false</para>
		/// </summary>
		[Register ("UHF_Close", "()Z", "GetUHF_CloseHandler")]
		public virtual unsafe bool UHF_Close ()
		{
			const string __id = "UHF_Close.()Z";

			try {
				// Calls the Java UHF_Close through the cached method ID and passes its bool back
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetUHF_FindCardContinue_IHandler ()
		{
			if (cb_UHF_FindCardContinue_I == null)
				cb_UHF_FindCardContinue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UHF_FindCardContinue_I);
			return cb_UHF_FindCardContinue_I;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_FindCardContinue. The int times is forwarded as is to the
		/// managed method, which returns nothing.
		/// </summary>
		static void n_UHF_FindCardContinue_I (IntPtr jnienv, IntPtr native__this, int times)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UHF_FindCardContinue (times);
		}

		/// <summary>
		/// <para>找卡且读取卡上信息,可累计找到的卡片</para>
		/// </summary>
		/// <param name="times"><para>会回调返回查询到的电子标签信息</para></param>
		[Register ("UHF_FindCardContinue", "(I)V", "GetUHF_FindCardContinue_IHandler")]
		public virtual unsafe void UHF_FindCardContinue (int times)
		{
			const string __id = "UHF_FindCardContinue.(I)V";
			// A single int slot is the only argument. Because the Java method is void, nothing is
			// read back after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (times);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		private static Delegate GetUHF_FindCardOneOnce_IHandler ()
		{
			if (cb_UHF_FindCardOneOnce_I == null)
				cb_UHF_FindCardOneOnce_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_UHF_FindCardOneOnce_I);
			return cb_UHF_FindCardOneOnce_I;
		}

		/// <summary>
		/// The managed CardBean result is turned into a fresh JNI local reference, which Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_UHF_FindCardOneOnce_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.UHF_FindCardOneOnce (timeout));
		}

		/// <summary>
		/// <para>找卡,间歇性查找电子标签（卡片）,可用于寻卡定位，读取卡片为UII区的值</para>
		/// </summary>
		/// <returns>若超出时间则返回一个null</returns>
		[Register ("UHF_FindCardOneOnce", "(I)Landroid/jb/uhf/CardBean;", "GetUHF_FindCardOneOnce_IHandler")]
		public virtual unsafe global::Android.JB.Uhf.CardBean? UHF_FindCardOneOnce (int timeout)
		{
			const string __id = "UHF_FindCardOneOnce.(I)Landroid/jb/uhf/CardBean;";
			// timeout travels as a single JNI int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference. A Java null becomes a C#
				// null here, so callers must test the result before reading it.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate GetUHF_GetAreaSettingHandler ()
		{
			if (cb_UHF_GetAreaSetting == null)
				cb_UHF_GetAreaSetting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_UHF_GetAreaSetting);
			return cb_UHF_GetAreaSetting;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_GetAreaSetting. The sbyte result is returned to Java
		/// unchanged.
		/// </summary>
		static sbyte n_UHF_GetAreaSetting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UHF_GetAreaSetting ();
		}

		/// <summary>
		/// <para>获取电子标签(射频模块)的当前区域</para>
		/// </summary>
		/// <returns>
		/// <para>COUNTRY_NONE COUNTRY_CHINA COUNTRY_EUROPE COUNTRY_USA COUNTRY_KOREA Area_HK Area_HK_1 Area_HK_2</para>
		/// </returns>
		[Register ("UHF_GetAreaSetting", "()B", "GetUHF_GetAreaSettingHandler")]
		public virtual unsafe sbyte UHF_GetAreaSetting ()
		{
			const string __id = "UHF_GetAreaSetting.()B";

			try {
				// Java byte is signed, so it maps to sbyte with the same range, -128 to 127. Cast
				// to byte if an unsigned value is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetUHF_GetIDHandler ()
		{
			if (cb_UHF_GetID == null)
				cb_UHF_GetID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_UHF_GetID);
			return cb_UHF_GetID;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_GetID, returning the managed long to Java unchanged.
		/// </summary>
		static long n_UHF_GetID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UHF_GetID ();
		}

		/// <summary>
		/// <para>获取射频模块的eid</para>
		/// </summary>
		/// <returns>射频模块的eid</returns>
		[Register ("UHF_GetID", "()J", "GetUHF_GetIDHandler")]
		public virtual unsafe long UHF_GetID ()
		{
			const string __id = "UHF_GetID.()J";

			try {
				// The id is read as a JNI long. All 64 bits come through, so no truncation happens
				// between Java and C#.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetUHF_GetReflectionHandler ()
		{
			if (cb_UHF_GetReflection == null)
				cb_UHF_GetReflection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UHF_GetReflection);
			return cb_UHF_GetReflection;
		}

		/// <summary>
		/// NewString builds a Java string from the managed result, which Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_UHF_GetReflection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UHF_GetReflection ());
		}

		/// <summary>
		/// <para>获取射频模块状态</para>
		/// </summary>
		/// <returns>"IDLE"[空闲] "FIND_ONE"[查找一个电子标签]  "READ_DATA"[读取数据]  "WRITE_DATA"[写到电子标签] "HEART_BEAT"[心跳] "Find_CARD_CONTINUE"[连续查询电子标签]， null[异常]</returns>
		[Register ("UHF_GetReflection", "()Ljava/lang/String;", "GetUHF_GetReflectionHandler")]
		public virtual unsafe string UHF_GetReflection ()
		{
			const string __id = "UHF_GetReflection.()Ljava/lang/String;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate GetUHF_GetTIDHandler ()
		{
			if (cb_UHF_GetTID == null)
				cb_UHF_GetTID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UHF_GetTID);
			return cb_UHF_GetTID;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_GetTID. The managed ResultBean is handed back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_UHF_GetTID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.UHF_GetTID ());
		}

		/// <summary>
		/// <para>读取卡片TID区数据。</para>
		/// </summary>
		/// <returns>data</returns>
		[Register ("UHF_GetTID", "()Landroid/jb/uhf/ResultBean;", "GetUHF_GetTIDHandler")]
		public virtual unsafe global::Android.JB.Uhf.ResultBean? UHF_GetTID ()
		{
			const string __id = "UHF_GetTID.()Landroid/jb/uhf/ResultBean;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ResultBean wrapper owns the returned reference. A Java null comes back as a
				// C# null.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate GetUHF_GetTransmittedPowerHandler ()
		{
			if (cb_UHF_GetTransmittedPower == null)
				cb_UHF_GetTransmittedPower = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UHF_GetTransmittedPower);
			return cb_UHF_GetTransmittedPower;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_GetTransmittedPower, returning the managed result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_UHF_GetTransmittedPower (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.UHF_GetTransmittedPower ());
		}

		/// <summary>
		/// <para>获取射频模块功率。</para>
		/// </summary>
		[Register ("UHF_GetTransmittedPower", "()Landroid/jb/uhf/TransmittedPowerMsgBean;", "GetUHF_GetTransmittedPowerHandler")]
		public virtual unsafe global::Android.JB.Uhf.TransmittedPowerMsgBean? UHF_GetTransmittedPower ()
		{
			const string __id = "UHF_GetTransmittedPower.()Landroid/jb/uhf/TransmittedPowerMsgBean;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object results: the wrapper takes the local
				// reference, and null passes through as null.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.TransmittedPowerMsgBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate GetUHF_GetVersionHandler ()
		{
			if (cb_UHF_GetVersion == null)
				cb_UHF_GetVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UHF_GetVersion);
			return cb_UHF_GetVersion;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_GetVersion. The managed string is copied into a new Java
		/// string.
		/// </summary>
		static IntPtr n_UHF_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UHF_GetVersion ());
		}

		/// <summary>
		/// <para>获取射频模块软件版本。</para>
		/// </summary>
		[Register ("UHF_GetVersion", "()Ljava/lang/String;", "GetUHF_GetVersionHandler")]
		public virtual unsafe string UHF_GetVersion ()
		{
			const string __id = "UHF_GetVersion.()Ljava/lang/String;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is copied into managed memory, and its local reference is
				// released by the transfer.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The long handler name spells out the Java parameter list (Context, int, Callback). This
		/// keeps it distinct from any other UHF_Open overload.
		/// </summary>
		private static Delegate GetUHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_Handler ()
		{
			if (cb_UHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_ == null)
				cb_UHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_UHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_);
			return cb_UHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_Open. Both the context and the listener are resolved
		/// without taking ownership. The listener may come back null, while the context is assumed
		/// present.
		/// </summary>
		static void n_UHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int baud, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1.ICallback> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UHF_Open (context, baud, listener);
		}

		/// <summary>
		/// <para>打开模块</para>
		/// </summary>
		/// <param name="context">上下文 Application context必须采用应用级别的Context</param>
		/// <param name="baud">波特率 仅支持115200波特率</param>
		[Register ("UHF_Open", "(Landroid/content/Context;ILandroid/jb/uhf/UHFController1$Callback;)V", "GetUHF_Open_Landroid_content_Context_ILandroid_jb_uhf_UHFController1_Callback_Handler")]
		public virtual unsafe void UHF_Open (global::Android.Content.Context? context, int baud, global::Android.JB.Uhf.UHFController1.ICallback? listener)
		{
			const string __id = "UHF_Open.(Landroid/content/Context;ILandroid/jb/uhf/UHFController1$Callback;)V";
			// Three slots in Java parameter order: context handle, baud, listener handle. A null
			// context or listener is sent as a zero handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (baud);
			// The listener is cast to Java.Lang.Object to reach its Handle. An ICallback
			// implementation that does not derive from Java.Lang.Object therefore throws
			// InvalidCastException here.
			__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java call has returned.
				// Otherwise they could be collected, and their handles released, while Java still
				// holds the raw handles taken above.
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
			}
		}

		private static Delegate GetUHF_ReadData_BarrayBarrayBIIarrayBBHandler ()
		{
			if (cb_UHF_ReadData_BarrayBarrayBIIarrayBB == null)
				cb_UHF_ReadData_BarrayBarrayBIIarrayBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLLIILB_L) n_UHF_ReadData_BarrayBarrayBIIarrayBB);
			return cb_UHF_ReadData_BarrayBarrayBIIarrayBB;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_ReadData. Each Java byte array is copied into a new
		/// managed array and the managed method runs. Then each non-null array is copied back into
		/// its Java array, so edits made by an override reach the Java caller.
		/// </summary>
		static IntPtr n_UHF_ReadData_BarrayBarrayBIIarrayBB (IntPtr jnienv, IntPtr native__this, sbyte bank, IntPtr native_pwd, IntPtr native_startAddress, int length, int filterAddress, IntPtr native_filterArr, sbyte filterTag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller still owns these array references. They are
			// only read here and written back below.
			byte[] pwd = (byte[]?) JNIEnv.GetArray (native_pwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] startAddress = (byte[]?) JNIEnv.GetArray (native_startAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] filterArr = (byte[]?) JNIEnv.GetArray (native_filterArr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed call must finish before the copy-back below; copying earlier would leave
			// the Java arrays without its edits.
			var __ret = JNIEnv.ToLocalJniHandle( __this.UHF_ReadData (bank, pwd, startAddress, length, filterAddress, filterArr, filterTag));
			if (pwd != null)
				JNIEnv.CopyArray (pwd, native_pwd);
			if (startAddress != null)
				JNIEnv.CopyArray (startAddress, native_startAddress);
			if (filterArr != null)
				JNIEnv.CopyArray (filterArr, native_filterArr);
			return __ret;
		}

		/// <summary>
		/// <para>读指定区域数据。</para>
		/// </summary>
		/// <param name="bank">区域0-password区 1-EPC区 2-TID区 3-user区0x07-find_one卡</param>
		/// <param name="pwd">标签的访问密码0x05-读卡片设置，选取密码为：00 00 00 00</param>
		/// <param name="startAddress">区域数据地址， 单位为2Bytes。 00 00表示指定区域的第一个2Bytes。单次读取长度不能超过200。若读取tid区时只读取tid区数据， tid区数据为64位，最大地址为4，故读取长度不要超过4；</param>
		/// <param name="length">长度为数据长度，其单位为2Bytes。若读取tid区时只读取tid区数据， tid区数据为64位，最大地址为4，故读取长度不要超过4；</param>
		/// <param name="filterAddress">表示EPC号在卡中的起始地址, 该地址的单位是位</param>
		/// <param name="filterArr">筛选条件，表示指定要读取ID号的电子标签</param>
		/// <param name="filterTag">EPC的数据长度</param>
		/// <returns>ResultBean 读取 data:IDBuffer[长度+存储区+度数据(无“01”)] cmd:(输入参数) length:返回数据长度 result:转换结果 resultMsg:结果message companyID:厂商自定义Code 备注：0表示成功，非0表示错误码，详细请查看错误码说明</returns>
		[Register ("UHF_ReadData", "(B[B[BII[BB)Landroid/jb/uhf/ResultBean;", "GetUHF_ReadData_BarrayBarrayBIIarrayBBHandler")]
		public virtual unsafe global::Android.JB.Uhf.ResultBean? UHF_ReadData (sbyte bank, byte[] pwd, byte[] startAddress, int length, int filterAddress, byte[] filterArr, sbyte filterTag)
		{
			const string __id = "UHF_ReadData.(B[B[BII[BB)Landroid/jb/uhf/ResultBean;";
			// Each managed array is copied into a fresh Java array. For example, a four-byte pwd
			// becomes a new Java byte[4] with the same values, so Java works on a copy, not on the
			// caller's array.
			IntPtr native_pwd = JNIEnv.NewArray (pwd);
			IntPtr native_startAddress = JNIEnv.NewArray (startAddress);
			IntPtr native_filterArr = JNIEnv.NewArray (filterArr);
			// Seven slots in the Java signature order (B [B [B I I [B B). Moving a slot would pass
			// a value under the wrong JNI type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (bank);
			__args [1] = new JniArgumentValue (native_pwd);
			__args [2] = new JniArgumentValue (native_startAddress);
			__args [3] = new JniArgumentValue (length);
			__args [4] = new JniArgumentValue (filterAddress);
			__args [5] = new JniArgumentValue (native_filterArr);
			__args [6] = new JniArgumentValue (filterTag);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned ResultBean wrapper owns the local reference. A null result comes
				// back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This block runs even if the Java call throws. Each non-null array is first
				// copied back from its Java twin, so Java's writes appear in the caller's array.
				// Only then is the local reference deleted, since the copy needs it. Skipping the
				// delete would let local references pile up in the current JNI frame.
				if (pwd != null) {
					JNIEnv.CopyArray (native_pwd, pwd);
					JNIEnv.DeleteLocalRef (native_pwd);
				}
				if (startAddress != null) {
					JNIEnv.CopyArray (native_startAddress, startAddress);
					JNIEnv.DeleteLocalRef (native_startAddress);
				}
				if (filterArr != null) {
					JNIEnv.CopyArray (native_filterArr, filterArr);
					JNIEnv.DeleteLocalRef (native_filterArr);
				}
				// KeepAlive marks the managed arrays as in use up to this point in the method.
				GC.KeepAlive (pwd);
				GC.KeepAlive (startAddress);
				GC.KeepAlive (filterArr);
			}
		}

		private static Delegate GetUHF_SetArea_BBHandler ()
		{
			if (cb_UHF_SetArea_BB == null)
				cb_UHF_SetArea_BB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBB_Z) n_UHF_SetArea_BB);
			return cb_UHF_SetArea_BB;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_SetArea. Both bytes are forwarded unchanged, and the bool
		/// result goes back to Java.
		/// </summary>
		static bool n_UHF_SetArea_BB (IntPtr jnienv, IntPtr native__this, sbyte isSave, sbyte area)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UHF_SetArea (isSave, area);
		}

		/// <summary>
		/// <para>设置电子标签射频模块的区域。</para>
		/// </summary>
		/// <param name="isSave">1-掉电不保存 2-掉电保存</param>
		/// <param name="area">
		/// <list type="bullet">
		/// <item>
		/// <para>0- COUNTRY_NONE 1- COUNTRY_CHINA 2- COUNTRY_EUROPE 3- COUNTRY_USA 4- COUNTRY_KOREA 5- Area_HK 6- Area_HK_1 7- Area_WORLD</para>
		/// </item>
		/// </list>
		/// </param>
		/// <returns>是否设置成功</returns>
		[Register ("UHF_SetArea", "(BB)Z", "GetUHF_SetArea_BBHandler")]
		public virtual unsafe bool UHF_SetArea (sbyte isSave, sbyte area)
		{
			const string __id = "UHF_SetArea.(BB)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// isSave and area each travel as one JNI byte. The values listed for them, 1 and 2 for
			// isSave and 0 to 7 for area, all fit in sbyte.
			__args [0] = new JniArgumentValue (isSave);
			__args [1] = new JniArgumentValue (area);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetUHF_SetPower_IIIZZHandler ()
		{
			if (cb_UHF_SetPower_IIIZZ == null)
				cb_UHF_SetPower_IIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIZZ_Z) n_UHF_SetPower_IIIZZ);
			return cb_UHF_SetPower_IIIZZ;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_SetPower. The three ints and two bools are forwarded
		/// unchanged to the managed method.
		/// </summary>
		static bool n_UHF_SetPower_IIIZZ (IntPtr jnienv, IntPtr native__this, int antennaNumber, int readPower, int writePower, bool isOpenLoop, bool isSave)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UHF_SetPower (antennaNumber, readPower, writePower, isOpenLoop, isSave);
		}

		/// <summary>
		/// <para>设置射频输出功率。</para>
		/// </summary>
		/// <param name="readPower">
		/// <list type="bullet">
		/// <item>
		/// <para>【0-30】【0-30】dBm（0为最低功率，30为最高功率）</para>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="writePower">
		/// <list type="bullet">
		/// <item>
		/// <para>【0-30】【0-30】dBm（0为最低功率，30为最高功率）</para>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="isOpenLoop">
		/// <list type="bullet">
		/// <item>
		/// <para>【1】主要用于有源天线情况， 0-开启功率检测（默认功能关闭） 1-关闭功率检测（开启功能）</para>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="isSave">
		/// <list type="bullet">
		/// <item>
		/// <para>【1】 1-掉电不保存 2-掉电保存</para>
		/// </item>
		/// </list>
		/// </param>
		[Register ("UHF_SetPower", "(IIIZZ)Z", "GetUHF_SetPower_IIIZZHandler")]
		public virtual unsafe bool UHF_SetPower (int antennaNumber, int readPower, int writePower, bool isOpenLoop, bool isSave)
		{
			const string __id = "UHF_SetPower.(IIIZZ)Z";
			// Five slots in Java order (I I I Z Z). The two bools travel as JNI booleans, so each
			// can only be true or false.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (antennaNumber);
			__args [1] = new JniArgumentValue (readPower);
			__args [2] = new JniArgumentValue (writePower);
			__args [3] = new JniArgumentValue (isOpenLoop);
			__args [4] = new JniArgumentValue (isSave);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetUHF_Setting_BarrayBHandler ()
		{
			if (cb_UHF_Setting_BarrayB == null)
				cb_UHF_Setting_BarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_L) n_UHF_Setting_BarrayB);
			return cb_UHF_Setting_BarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_Setting. data is copied in, passed along with type, and
		/// copied back to Java only when it is non-null.
		/// </summary>
		static IntPtr n_UHF_Setting_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte type, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle( __this.UHF_Setting (type, data));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// <para>电子标签(射频模块)通用设置命令</para>
		/// </summary>
		/// <returns>cmd:B[] data</returns>
		[Register ("UHF_Setting", "(B[B)Landroid/jb/uhf/ResultBean;", "GetUHF_Setting_BarrayBHandler")]
		public virtual unsafe global::Android.JB.Uhf.ResultBean? UHF_Setting (sbyte type, byte[] data)
		{
			const string __id = "UHF_Setting.(B[B)Landroid/jb/uhf/ResultBean;";
			// data is sent to Java as a copy. The finally block copies Java's version back into
			// the caller's array, so the same buffer carries bytes in both directions.
			IntPtr native_data = JNIEnv.NewArray (data);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (type);
			__args [1] = new JniArgumentValue (native_data);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ResultBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		private static Delegate GetUHF_Stop_FindCardContinueHandler ()
		{
			if (cb_UHF_Stop_FindCardContinue == null)
				cb_UHF_Stop_FindCardContinue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UHF_Stop_FindCardContinue);
			return cb_UHF_Stop_FindCardContinue;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_Stop_FindCardContinue. The bool result is returned to Java
		/// unchanged.
		/// </summary>
		static bool n_UHF_Stop_FindCardContinue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UHF_Stop_FindCardContinue ();
		}

		/// <summary>
		/// <para>停止连续查找卡片</para>
		/// </summary>
		[Register ("UHF_Stop_FindCardContinue", "()Z", "GetUHF_Stop_FindCardContinueHandler")]
		public virtual unsafe bool UHF_Stop_FindCardContinue ()
		{
			const string __id = "UHF_Stop_FindCardContinue.()Z";

			try {
				// No arguments. The bool comes straight from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetUHF_Write_arrayBHandler ()
		{
			if (cb_UHF_Write_arrayB == null)
				cb_UHF_Write_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UHF_Write_arrayB);
			return cb_UHF_Write_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_Write. The bool result is taken before data is copied back
		/// to the Java array.
		/// </summary>
		static bool n_UHF_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.UHF_Write (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// <para>基础方式写电子标签(射频模块)区数据。</para>
		/// </summary>
		/// <returns>是否成功</returns>
		[Register ("UHF_Write", "([B)Z", "GetUHF_Write_arrayBHandler")]
		public virtual unsafe bool UHF_Write (byte[] data)
		{
			const string __id = "UHF_Write.([B)Z";
			// data follows the same cycle as the other array calls: copy to Java, call, copy back,
			// delete the local reference. The bool result comes straight from Java.
			IntPtr native_data = JNIEnv.NewArray (data);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_data);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		private static Delegate GetUHF_WriteData_BarrayBarrayBarrayBIarrayBBHandler ()
		{
			if (cb_UHF_WriteData_BarrayBarrayBarrayBIarrayBB == null)
				cb_UHF_WriteData_BarrayBarrayBarrayBIarrayBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLLLILB_I) n_UHF_WriteData_BarrayBarrayBarrayBIarrayBB);
			return cb_UHF_WriteData_BarrayBarrayBarrayBIarrayBB;
		}

		/// <summary>
		/// Java-to-managed entry for UHF_WriteData. Four Java arrays are copied into managed
		/// arrays, the method runs, and each non-null one is copied back in the same order.
		/// </summary>
		static int n_UHF_WriteData_BarrayBarrayBarrayBIarrayBB (IntPtr jnienv, IntPtr native__this, sbyte bank, IntPtr native_pwd, IntPtr native_startAddress, IntPtr native_writeData, int filterAddress, IntPtr native_filterArr, sbyte filterTag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pwd = (byte[]?) JNIEnv.GetArray (native_pwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] startAddress = (byte[]?) JNIEnv.GetArray (native_startAddress, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] writeData = (byte[]?) JNIEnv.GetArray (native_writeData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] filterArr = (byte[]?) JNIEnv.GetArray (native_filterArr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.UHF_WriteData (bank, pwd, startAddress, writeData, filterAddress, filterArr, filterTag);
			if (pwd != null)
				JNIEnv.CopyArray (pwd, native_pwd);
			if (startAddress != null)
				JNIEnv.CopyArray (startAddress, native_startAddress);
			if (writeData != null)
				JNIEnv.CopyArray (writeData, native_writeData);
			if (filterArr != null)
				JNIEnv.CopyArray (filterArr, native_filterArr);
			return __ret;
		}

		/// <summary>
		/// <para>写指定区域数据</para>
		/// </summary>
		/// <param name="bank">区域 0-password 1-EPC区 2-TID区 3-user区 0x07-find_one卡</param>
		/// <param name="pwd">标签的访问密码 0x05-读卡片设置，选取密码为：00 00 00 00</param>
		/// <param name="startAddress">需要写的区域数据地址， 单位为2Bytes。 00 00表示指定区域的第一个2Bytes。</param>
		/// <param name="writeData">需要写的数据，数据长度需为2Bytes的倍数。 单次读取长度不能超过256。</param>
		/// <param name="filterAddress">表示EPC号在卡中的起始地址, 该地址的单位是位</param>
		/// <param name="filterArr">筛选条件，表示指定要读取ID号的电子标签</param>
		/// <param name="filterTag">EPC的数据长度</param>
		[Register ("UHF_WriteData", "(B[B[B[BI[BB)I", "GetUHF_WriteData_BarrayBarrayBarrayBIarrayBBHandler")]
		public virtual unsafe int UHF_WriteData (sbyte bank, byte[] pwd, byte[] startAddress, byte[] writeData, int filterAddress, byte[] filterArr, sbyte filterTag)
		{
			const string __id = "UHF_WriteData.(B[B[B[BI[BB)I";
			// Four arrays are copied to Java before the call. In the finally block each non-null
			// one is copied back and released in the same order. The int result passes through as
			// is.
			IntPtr native_pwd = JNIEnv.NewArray (pwd);
			IntPtr native_startAddress = JNIEnv.NewArray (startAddress);
			IntPtr native_writeData = JNIEnv.NewArray (writeData);
			IntPtr native_filterArr = JNIEnv.NewArray (filterArr);
			// Seven slots follow the Java signature (B [B [B [B I [B B). writeData takes the third
			// array slot, where UHF_ReadData passes its int length instead.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (bank);
			__args [1] = new JniArgumentValue (native_pwd);
			__args [2] = new JniArgumentValue (native_startAddress);
			__args [3] = new JniArgumentValue (native_writeData);
			__args [4] = new JniArgumentValue (filterAddress);
			__args [5] = new JniArgumentValue (native_filterArr);
			__args [6] = new JniArgumentValue (filterTag);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (pwd != null) {
					JNIEnv.CopyArray (native_pwd, pwd);
					JNIEnv.DeleteLocalRef (native_pwd);
				}
				if (startAddress != null) {
					JNIEnv.CopyArray (native_startAddress, startAddress);
					JNIEnv.DeleteLocalRef (native_startAddress);
				}
				if (writeData != null) {
					JNIEnv.CopyArray (native_writeData, writeData);
					JNIEnv.DeleteLocalRef (native_writeData);
				}
				if (filterArr != null) {
					JNIEnv.CopyArray (native_filterArr, filterArr);
					JNIEnv.DeleteLocalRef (native_filterArr);
				}
				GC.KeepAlive (pwd);
				GC.KeepAlive (startAddress);
				GC.KeepAlive (writeData);
				GC.KeepAlive (filterArr);
			}
		}

		private static Delegate GetHandDetail_arrayBHandler ()
		{
			if (cb_handDetail_arrayB == null)
				cb_handDetail_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandDetail_arrayB);
			return cb_handDetail_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for handDetail. temp is copied in, handled by the managed method,
		/// and copied back if non-null.
		/// </summary>
		static void n_HandDetail_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_temp)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] temp = (byte[]?) JNIEnv.GetArray (native_temp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.HandDetail (temp);
			if (temp != null)
				JNIEnv.CopyArray (temp, native_temp);
		}

		[Register ("handDetail", "([B)V", "GetHandDetail_arrayBHandler")]
		public virtual unsafe void HandDetail (byte[] temp)
		{
			const string __id = "handDetail.([B)V";
			// temp goes to Java as a copy, and Java's bytes are copied back into it afterwards, so
			// the caller sees any changes handDetail made.
			IntPtr native_temp = JNIEnv.NewArray (temp);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_temp);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (temp != null) {
					JNIEnv.CopyArray (native_temp, temp);
					JNIEnv.DeleteLocalRef (native_temp);
				}
				GC.KeepAlive (temp);
			}
		}

		private static Delegate GetIsOprateSucces_arrayBHandler ()
		{
			if (cb_isOprateSucces_arrayB == null)
				cb_isOprateSucces_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsOprateSucces_arrayB);
			return cb_isOprateSucces_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for isOprateSucces. The bool is taken first, and then temp is
		/// copied back into the Java array.
		/// </summary>
		static bool n_IsOprateSucces_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_temp)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] temp = (byte[]?) JNIEnv.GetArray (native_temp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.IsOprateSucces (temp);
			if (temp != null)
				JNIEnv.CopyArray (temp, native_temp);
			return __ret;
		}

		[Register ("isOprateSucces", "([B)Z", "GetIsOprateSucces_arrayBHandler")]
		public virtual unsafe bool IsOprateSucces (byte[] temp)
		{
			const string __id = "isOprateSucces.([B)Z";
			// Same copy-in, copy-back, delete cycle. The bool result is whatever the Java method
			// returns for these bytes.
			IntPtr native_temp = JNIEnv.NewArray (temp);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_temp);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (temp != null) {
					JNIEnv.CopyArray (native_temp, temp);
					JNIEnv.DeleteLocalRef (native_temp);
				}
				GC.KeepAlive (temp);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the Callback interface but has no managed
		/// implementation, so C# can call it through ICallback. Each call looks up the Java method
		/// on the object's own class and invokes it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("android/jb/uhf/UHFController1$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, global::Android.JB.Uhf.UHFController1.ICallback {
			/// <summary>
			/// Separate lookup table for the Callback interface. java_class_ref below reads the
			/// interface class from it for the type check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/UHFController1$Callback", typeof (ICallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns this object's concrete class, held as a global reference, rather than
				// the interface class. This reads the instance field class_ref declared below.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the
			/// constructor, used for method lookups, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides Java.Lang.Object.GetObject so the result is typed as ICallback. transfer
			/// decides whether ownership of the handle moves to the wrapper.
			/// </summary>
			public static new global::Android.JB.Uhf.UHFController1.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs inside the base constructor call, so a handle that is not an
				// instance of the Callback interface is rejected before any wrapper exists. The
				// InvalidCastException message names the object's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.jb.uhf.UHFController1.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted once and then zeroed, so a second Dispose
				// finds zero and skips the delete. The base dispose runs last to release the
				// object handle itself.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes the object's class as a local reference, promotes it to a global reference
				// that stays valid across calls and threads, then drops the local one. A local
				// reference would become invalid once the current native frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onFindCardContinue_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnFindCardContinue_Ljava_util_List_Handler ()
			{
				if (cb_onFindCardContinue_Ljava_util_List_ == null)
					cb_onFindCardContinue_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFindCardContinue_Ljava_util_List_);
				return cb_onFindCardContinue_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry for onFindCardContinue. The Java list is wrapped as
			/// IList&lt;CardBean&gt; without taking ownership and passed to the managed
			/// implementation.
			/// </summary>
			static void n_OnFindCardContinue_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.JB.Uhf.UHFController1.ICallback __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IList<global::Android.JB.Uhf.CardBean>? p0 = JavaList<CardBean>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFindCardContinue (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per instance after the first lookup against this object's
			/// concrete class, so later calls skip the lookup.
			/// </summary>
			IntPtr id_onFindCardContinue_Ljava_util_List_;
			public unsafe void OnFindCardContinue (global::System.Collections.Generic.IList<global::Android.JB.Uhf.CardBean>? p0)
			{
				if (id_onFindCardContinue_Ljava_util_List_ == IntPtr.Zero)
					id_onFindCardContinue_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFindCardContinue", "(Ljava/util/List;)V");
				// The managed list becomes a Java list local reference for this call and is
				// deleted right after. This keeps repeated callbacks from accumulating local
				// references.
				IntPtr native_p0 = JavaList<CardBean>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFindCardContinue_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate? cb_onOprateFailed_I;
#pragma warning disable 0169
			static Delegate GetOnOprateFailed_IHandler ()
			{
				if (cb_onOprateFailed_I == null)
					cb_onOprateFailed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnOprateFailed_I);
				return cb_onOprateFailed_I;
			}

			/// <summary>
			/// Java-to-managed entry for onOprateFailed. The int is passed to the managed
			/// implementation unchanged.
			/// </summary>
			static void n_OnOprateFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.JB.Uhf.UHFController1.ICallback __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.UHFController1.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnOprateFailed (p0);
			}
#pragma warning restore 0169

			IntPtr id_onOprateFailed_I;
			public unsafe void OnOprateFailed (int p0)
			{
				// Same lazy, per-instance ID lookup as OnFindCardContinue. The int is sent as the
				// single JValue with no conversion.
				if (id_onOprateFailed_I == IntPtr.Zero)
					id_onOprateFailed_I = JNIEnv.GetMethodID (class_ref, "onOprateFailed", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOprateFailed_I, __args);
			}
		}

		/// <summary>
		/// The Register attribute links the Java interface android/jb/uhf/UHFController1$Callback
		/// to ICallbackInvoker. The runtime uses that type to wrap a Java callback that arrives
		/// without a managed peer.
		/// </summary>
		[Register ("android/jb/uhf/UHFController1$Callback", "", "Android.JB.Uhf.UHFController1/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector names the assembly DraneRex. If the assembly holding ICallbackInvoker
			/// is renamed, Java-to-managed callback dispatch can no longer find this handler.
			/// </summary>
			[Register ("onFindCardContinue", "(Ljava/util/List;)V", "GetOnFindCardContinue_Ljava_util_List_Handler:Android.JB.Uhf.UHFController1/ICallbackInvoker, DraneRex")]
			void OnFindCardContinue (global::System.Collections.Generic.IList<global::Android.JB.Uhf.CardBean>? p0);

			/// <summary>
			/// Java calls to onOprateFailed(int) reach GetOnOprateFailed_IHandler, which forwards
			/// the int unchanged to this method on the managed implementation.
			/// </summary>
			[Register ("onOprateFailed", "(I)V", "GetOnOprateFailed_IHandler:Android.JB.Uhf.UHFController1/ICallbackInvoker, DraneRex")]
			void OnOprateFailed (int p0);

		}
	}
}
