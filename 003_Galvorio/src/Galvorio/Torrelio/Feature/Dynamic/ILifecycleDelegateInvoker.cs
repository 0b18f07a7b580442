using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/LifecycleDelegate", DoNotGenerateAcw=true)]
	internal partial class ILifecycleDelegateInvoker : global::Java.Lang.Object, ILifecycleDelegate {

		/// <summary>
		/// Invoker used when a Java LifecycleDelegate reaches managed code without a managed
		/// implementation. Every call on it goes back to Java through these members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/LifecycleDelegate", typeof (ILifecycleDelegateInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap an existing Java handle. transfer decides whether this
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		public ILifecycleDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Created on first request and then held in a static field, so the delegate given to
		/// native code is not collected while Java may still call it.
		/// </summary>
		static Delegate? cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this file calls the handler getters or the n_ methods directly, so warning
		/// 0169 is silenced around them.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point for Java calling onCreate on a managed implementation. DoNotTransfer leaves
		/// the references owned by the Java caller. The trailing ! assumes the receiver is never
		/// null.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Argument slots are filled in the order of the JNI signature string. A null Bundle is
		/// passed to Java as a null reference.
		/// </summary>
		public unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the Java call has returned, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ == null)
				cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_);
			return cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The View returned by the managed implementation goes back to Java as a new local
		/// reference made by ToLocalJniHandle. p0 is asserted non-null with ! to fit the
		/// non-nullable parameter, although GetObject yields null for a null handle.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0!, p1, p2));
		}
#pragma warning restore 0169

		public unsafe global::Android.Views.View? OnCreateView (global::Android.Views.LayoutInflater p0, global::Android.Views.ViewGroup? p1, global::Android.OS.Bundle? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature string must match the Java method exactly. A mismatch shows up
				// only as a lookup failure when the method is first called.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", this, __args);
				// TransferLocalRef hands the result's local reference to GetObject, which owns and
				// releases it. A null View from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three arguments are kept alive, not just the non-nullable one, because each
				// handle was passed to Java.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callbacks without parameters use the PP_V marshal shape, which carries only the JNI
		/// environment and the receiver.
		/// </summary>
		static Delegate? cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		public unsafe void OnDestroy ()
		{
			// There are no arguments, so no argument buffer and no KeepAlive are needed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
		}

		static Delegate? cb_onDestroyView;
#pragma warning disable 0169
		static Delegate GetOnDestroyViewHandler ()
		{
			if (cb_onDestroyView == null)
				cb_onDestroyView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroyView);
			return cb_onDestroyView;
		}

		static void n_OnDestroyView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroyView ();
		}
#pragma warning restore 0169

		public unsafe void OnDestroyView ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroyView.()V", this, null);
		}

		static Delegate? cb_onInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_onInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_ == null)
				cb_onInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_);
			return cb_onInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Activity is asserted non-null with !, while both Bundles may be null.
		/// </summary>
		static void n_OnInflate_Landroid_app_Activity_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnInflate (p0!, p1, p2);
		}
#pragma warning restore 0169

		public unsafe void OnInflate (global::Android.App.Activity p0, global::Android.OS.Bundle? p1, global::Android.OS.Bundle? p2)
		{
			try {
				// The slots hold the Activity and then the two Bundles, in the order of the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onInflate.(Landroid/app/Activity;Landroid/os/Bundle;Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_onLowMemory;
#pragma warning disable 0169
		static Delegate GetOnLowMemoryHandler ()
		{
			if (cb_onLowMemory == null)
				cb_onLowMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLowMemory);
			return cb_onLowMemory;
		}

		static void n_OnLowMemory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLowMemory ();
		}
#pragma warning restore 0169

		public unsafe void OnLowMemory ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onLowMemory.()V", this, null);
		}

		static Delegate? cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		public unsafe void OnPause ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPause.()V", this, null);
		}

		static Delegate? cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		public unsafe void OnResume ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onResume.()V", this, null);
		}

		static Delegate? cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}
#pragma warning restore 0169

		public unsafe void OnSaveInstanceState (global::Android.OS.Bundle? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This uses the same marshalling as onCreate: the Bundle is borrowed rather than
				// owned, and may be null.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSaveInstanceState.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		public unsafe void OnStart ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStart.()V", this, null);
		}

		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.ILifecycleDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		public unsafe void OnStop ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStop.()V", this, null);
		}
	}
}
