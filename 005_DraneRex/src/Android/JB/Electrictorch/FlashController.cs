/*
 * Binds the Java class android/jb/electrictorch/FlashController, exposing its getInstance result
 * as Instance and its power(String) method as Power. The class has no public constructor, so
 * wrappers come from Instance or from the protected handle constructor. Power converts the managed
 * string to a Java string for the call and frees it afterward. When Java calls power on a managed
 * subclass, the call comes back through n_Power_Ljava_lang_String_, which converts the string the
 * other way.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Android.JB.Electrictorch {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='FlashController']"
	[global::Android.Runtime.Register("android/jb/electrictorch/FlashController", DoNotGenerateAcw=true)]
	public class FlashController : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/jb/electrictorch/FlashController", typeof (FlashController));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject uses this constructor when it must create a new wrapper around an existing
		/// Java FlashController, as Instance does.
		/// </summary>
		protected FlashController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_power_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPower_Ljava_lang_String_Handler ()
		{
			// Created lazily, once. The static field keeps the delegate reachable for as long as
			// Java may call it.
			if (cb_power_Ljava_lang_String_ is null)
				cb_power_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Power_Ljava_lang_String_);
			return cb_power_Ljava_lang_String_;
		}

		static void n_Power_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Electrictorch.FlashController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer leaves the reference
			// owned by the Java caller.
			string? p = Android.Runtime.JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer)!;
			__this.Power (p);
		}
#pragma warning restore 0169

		public static unsafe global::Android.JB.Electrictorch.FlashController Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='FlashController']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Landroid/jb/electrictorch/FlashController;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.JB.Electrictorch.FlashController> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/electrictorch/FlashController;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.electrictorch']/class[@name='FlashController']/method[@name='power' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("power", "(Ljava/lang/String;)V", "GetPower_Ljava_lang_String_Handler")]
		public virtual unsafe void Power (string? p)
		{
			// Creates a JNI local reference to a new Java string holding p.
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// (Ljava/lang/String;)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("power.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always released and
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p);
			}
		}

	}
}
