/*
 * Wraps the Java class android/jb/utils/WakeLockUtil. The constructor creates the Java object from
 * an Android Context, and Lock and UnLock forward to the Java lock() and unLock() methods as
 * virtual JNI calls. Each of these two methods has a static n_ callback and a cached delegate
 * named in its Register attribute, so a C# subclass that overrides Lock or UnLock is reached when
 * Java calls those methods. The C# side holds no state besides the Java reference, so any lock
 * state lives only in the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.JB.Utils {
	[global::Android.Runtime.Register ("android/jb/utils/WakeLockUtil", DoNotGenerateAcw=true)]
	public class WakeLockUtil : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the constructor and the lock and unLock methods by name and JNI signature for
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/utils/WakeLockUtil", typeof (WakeLockUtil));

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
		/// Wraps an existing Java WakeLockUtil; transfer says whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected WakeLockUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lazily filled delegate caches for n_Lock and n_UnLock, shared by all instances.
		/// </summary>
		static Delegate? cb_lock;
		static Delegate? cb_unLock;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2069", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "These members are not preserved by the Android.Runtime.Register attributes on their Type or Assembly")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WakeLockUtil (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference. Otherwise the context's
				// existing JNI handle is borrowed, not copied, so the context must stay alive
				// until the Java constructor has run.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Takes ownership of the new Java object's local reference before
				// FinishCreateInstance runs the (Landroid/content/Context;)V constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context reachable until both JNI calls have finished, so a
				// garbage collection cannot release the handle stored in __args while Java is
				// still using it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The first call wraps n_Lock in a delegate and stores it in cb_lock; later calls return
		/// that same delegate.
		/// </summary>
		static Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Lock);
			return cb_lock;
		}

		/// <summary>
		/// Runs when Java calls lock() on an object backed by a managed subclass. It finds the C#
		/// peer without taking over the reference and calls its Lock, so an override runs.
		/// </summary>
		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Android.JB.Utils.WakeLockUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Lock ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
		[global::Android.Runtime.Register ("lock", "()V", "GetLockHandler")]
		public virtual unsafe void Lock ()
		{
			// A virtual JNI call to the Java lock() method with no arguments, so a Java subclass
			// override is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lock.()V", this, null);
		}

		/// <summary>
		/// Same lazy caching as GetLockHandler, but for n_UnLock and cb_unLock.
		/// </summary>
		static Delegate GetUnLockHandler ()
		{
			if (cb_unLock == null)
				cb_unLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnLock);
			return cb_unLock;
		}

		/// <summary>
		/// Routes a Java unLock() call on a managed-subclass object to the C# UnLock, including any
		/// override.
		/// </summary>
		static void n_UnLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Android.JB.Utils.WakeLockUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UnLock ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Reflection call able to statically analyze.")]
		[global::Android.Runtime.Register ("unLock", "()V", "GetUnLockHandler")]
		public virtual unsafe void UnLock ()
		{
			// A virtual JNI call to unLock(). How it relates to an earlier Lock call is decided
			// entirely by the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unLock.()V", this, null);
		}

	}
}
