/*
 * Managed peer for the Java nested class `IRemoteDecoderCreator$Default`, whose two interface
 * methods run in Java unless a managed subclass overrides them. Each method forwards to Java
 * through `_members`. Each method also has a lazily created delegate and an `n_` handler, so Java
 * calls on a managed subclass reach the managed override. The public constructor creates the Java
 * instance when the object is built from managed code.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
    [global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Default", DoNotGenerateAcw=true)]
    public class RemoteDecoderCreatorDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator
    {
        static System.Delegate? cb_asBinder;
#pragma warning disable 0169
        static System.Delegate GetAsBinderHandler ()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership of `native__this`, calls its possibly
        /// overridden `AsBinder`, and returns the binder as a new local JNI reference.
        /// </summary>
        static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
        }
#pragma warning restore 0169

        /// <summary>
        /// The handler name has no type part, so `GetAsBinderHandler` on this class is used.
        /// </summary>
        [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public unsafe virtual global::Android.OS.IBinder? AsBinder ()
        {
            // `InvokeVirtualObjectMethod` makes a managed subclass calling this base method reach
            // the Java implementation rather than loop back into its own override. The returned
            // local reference is handed to the wrapper, and a Java null gives null.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static System.Delegate? cb_newRemoteFrameDecoderDelegate;
#pragma warning disable 0169
        static System.Delegate GetNewRemoteFrameDecoderDelegateHandler ()
        {
            if (cb_newRemoteFrameDecoderDelegate == null)
                cb_newRemoteFrameDecoderDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteFrameDecoderDelegate);
            return cb_newRemoteFrameDecoderDelegate;
        }

        /// <summary>
        /// Same route as `n_AsBinder`, for the decoder-delegate factory method.
        /// </summary>
        static IntPtr n_NewRemoteFrameDecoderDelegate (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewRemoteFrameDecoderDelegate ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("newRemoteFrameDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;", "GetNewRemoteFrameDecoderDelegateHandler")]
        public unsafe virtual global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate? NewRemoteFrameDecoderDelegate ()
        {
            // Follows the same path as `AsBinder`: a Java call through the JNI signature string,
            // with the local reference passed to the wrapper, and null returned as null.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate> (_members.InstanceMethods.InvokeVirtualObjectMethod ("newRemoteFrameDecoderDelegate.()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Keyed on the `$Default` nested class, so member lookups resolve against that class and
        /// not the interface.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Default", typeof (RemoteDecoderCreatorDefault));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override  Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance; `transfer` says whether this wrapper now owns the
        /// handle.
        /// </summary>
        protected RemoteDecoderCreatorDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe RemoteDecoderCreatorDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means a Java-side constructor is activating this
            // managed peer, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniObjectReference o;
            // Passing `GetType()` lets a managed subclass get an instance of its own Java class.
            // The handle is set before `FinishCreateInstance` runs the Java constructor, so
            // callbacks during construction can find this peer.
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
