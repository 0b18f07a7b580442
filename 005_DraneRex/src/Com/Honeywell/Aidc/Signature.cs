/*
 * Wraps a Java signature class so that managed code can read its guidance string and its captured
 * image as properties, and offers matching string constants for the guidance values. Each getter
 * resolves the Java method by name and JNI signature through the shared static _members and calls
 * it on the wrapped object. The n_ callbacks handle calls in the other direction: when Java calls
 * getGuidance or getImage on a managed peer, they read the C# property and return a JNI handle.
 * The Register attributes name the handler methods that build and cache these callback delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc {
	/// <summary>
	/// <para>SDK Onlyhttp://www.honeywellaidc.com/tech/aidc_sdk/android.html <c> com.honeywell.aidc.Signature </c>  documentation</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/honeywell/aidc/Signature", DoNotGenerateAcw=true)]
	public class Signature : global::Java.Lang.Object {
		/// <summary>
		/// <para>used for guidance move down.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_MOVE_DOWN")]
		public const string GuidanceMoveDown = (string) "moveDown";
		/// <summary>
		/// <para>used for guidance move left.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_MOVE_LEFT")]
		public const string GuidanceMoveLeft = (string) "moveLeft";
		/// <summary>
		/// <para>used for guidance move toward/away the scanner.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_MOVE_OUT")]
		public const string GuidanceMoveOut = (string) "moveOut";
		/// <summary>
		/// <para>used for guidance move right.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_MOVE_RIGHT")]
		public const string GuidanceMoveRight = (string) "moveRight";
		/// <summary>
		/// <para>used for guidance move up.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_MOVE_UP")]
		public const string GuidanceMoveUp = (string) "moveUp";
		/// <summary>
		/// <para>used for guidance success.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_SUCCESS")]
		public const string GuidanceSuccess = (string) "success";
		/// <summary>
		/// <para>used for guidance unsupported symbology.  </para>
		/// </summary>
		[global::Android.Runtime.Register ("GUIDANCE_UNSUPPORTED_SYMBOLOGY")]
		public const string GuidanceUnsupportedSymbology = (string) "unsupportedSymbology";

		/// <summary>
		/// Hides the base member with new, so this class reports its own Java class handle, taken
		/// from _members.
		/// </summary>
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
			// Reports the bound Java class, and ThresholdType below reports the managed type, so
			// the base runtime can tell this class apart from a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the JNI reference.
		/// </summary>
		protected Signature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the handler is first requested, then holds the one delegate reused for
		/// every later request.
		/// </summary>
		static Delegate? cb_getGuidance;
#pragma warning disable 0169
		static Delegate GetGetGuidanceHandler ()
		{
			if (cb_getGuidance is null)
				cb_getGuidance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGuidance);
			return cb_getGuidance;
		}

		/// <summary>
		/// Finds the managed peer of native__this without taking over its reference, so Java keeps
		/// ownership, then reads the virtual Guidance so that overrides run, and returns a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetGuidance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Aidc.Signature __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.Signature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Guidance);
		}
#pragma warning restore 0169

		/// <summary>
		///  <para> Get guidance string. </para>
		/// </summary>
		public virtual unsafe string? Guidance {
			[Register ("getGuidance", "()Ljava/lang/String;", "GetGetGuidanceHandler")]
			get {
				const string __id = "getGuidance.()Ljava/lang/String;";
				// The local reference to the result is passed with TransferLocalRef, so GetString
				// frees it after copying the text.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage is null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Works like n_GetGuidance, but returns a local JNI handle to the Java bitmap behind Image
		/// instead of building a string.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Aidc.Signature __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.Signature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Bitmap? Image {
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				// Wraps the returned local reference as a Bitmap peer, which takes ownership of
				// that reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed by the Java class name and this managed type, this serves every JNI lookup and
		/// call in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/Signature", typeof (global::Com.Honeywell.Aidc.Signature));
	}
}
