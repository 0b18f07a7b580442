/*
 * Wraps a Java object that implements the remote decoder creator interface so that managed code
 * can call it, and lets Java call managed implementations of the same interface. Managed calls go
 * the Java way: a method ID is looked up once against the object's own class and then invoked
 * through JNI. The static `n_` handlers go the other way: they resolve the managed peer for a Java
 * object and return its result as a JNI handle. The interface's `Register` attribute names the
 * handler getter on this invoker type, which is how the Java-to-managed route is found.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
    [global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator", DoNotGenerateAcw = true)]
    internal class IRemoteDecoderCreatorInvoker : global::Java.Lang.Object, IRemoteDecoderCreator
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, not the interface class. It is
        /// used for method-ID lookups and as `ThresholdClass`, and is released in `Dispose`.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Created lazily on the first request, then reused for every later registration of this
        /// method.
        /// </summary>
        static global::System.Delegate? cb_newRemoteFrameDecoderDelegate;
#pragma warning disable 0169
        static global::System.Delegate GetNewRemoteFrameDecoderDelegateHandler()
        {
            if (cb_newRemoteFrameDecoderDelegate == null)
                cb_newRemoteFrameDecoderDelegate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_NewRemoteFrameDecoderDelegate);
            return cb_newRemoteFrameDecoderDelegate;
        }

        /// <summary>
        /// Java-to-managed entry point. It finds the managed peer without taking ownership of
        /// `native__this`, calls the managed method, and hands the result back to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_NewRemoteFrameDecoderDelegate (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewRemoteFrameDecoderDelegate ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per wrapper instance because the method ID comes from this object's own class in
        /// `class_ref`.
        /// </summary>
        IntPtr id_newRemoteFrameDecoderDelegate;
        public unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate NewRemoteFrameDecoderDelegate ()
        {
            if (id_newRemoteFrameDecoderDelegate == IntPtr.Zero)
                id_newRemoteFrameDecoderDelegate = JNIEnv.GetMethodID (class_ref, "newRemoteFrameDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;");
            // `CallObjectMethod` returns a local reference, and `TransferLocalRef` makes the new
            // wrapper responsible for deleting it.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate> (JNIEnv.CallObjectMethod (Handle, id_newRemoteFrameDecoderDelegate), JniHandleOwnership.TransferLocalRef)!;
        }

        static global::System.Delegate? cb_asBinder;
#pragma warning disable 0169
        static global::System.Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// The peer is cast to `IInterface` because `AsBinder` is inherited from that interface
        /// rather than declared on this one.
        /// </summary>
        static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle( ((global::Android.OS.IInterface) global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).AsBinder());
        }
#pragma warning restore 0169

        IntPtr id_asBinder;
        public unsafe global::Android.OS.IBinder AsBinder ()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Class handle of the interface itself, as registered in `_members`; `Validate` uses it
        /// for the type check, unlike the per-instance `class_ref`.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
        /// before the wrapper takes ownership of it; the message names the handle's actual class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvorio.torrelio.hmsscankit.api.IRemoteDecoderCreator'.");
            }
            return handle;
        }

        /// <summary>
        /// Zeroing `class_ref` after deleting it means a second `Dispose` skips the delete; the
        /// base call then releases the object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRemoteDecoderCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference starts out local, so it is promoted to a global reference that
            // can be kept in `class_ref`, and the local one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Keyed on the interface's Java name, with this invoker as the managed peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator", typeof (IRemoteDecoderCreatorInvoker));
    }

    [Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator", DoNotGenerateAcw=true)]
    public interface IRemoteDecoderCreator : global::Android.OS.IInterface
    {
        /// <summary>
        /// The third argument names the handler getter, its declaring invoker type and the assembly
        /// "Galvorio.Torrelio.Scan", so Java calls to this method reach
        /// `n_NewRemoteFrameDecoderDelegate` in the invoker.
        /// </summary>
        [Register ("newRemoteFrameDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;", "GetNewRemoteFrameDecoderDelegateHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreatorInvoker, Galvorio.Torrelio.Scan")]
        global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate? NewRemoteFrameDecoderDelegate ();
    }
}
