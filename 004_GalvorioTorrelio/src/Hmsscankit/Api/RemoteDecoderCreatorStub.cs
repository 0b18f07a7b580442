/*
 * Managed peer for the Java `IRemoteDecoderCreator$Stub` class, a `Binder` that managed code
 * subclasses to serve the interface. Subclasses implement the abstract
 * `NewRemoteFrameDecoderDelegate`. Java calls reach that override through the cached delegate and
 * `n_NewRemoteFrameDecoderDelegate`, and the same route works for `AsBinder` and `OnTransact`. The
 * static members call Java static methods of the stub class to get or set a default implementation
 * and to turn a binder into the interface. `RemoteDecoderCreatorStubInvoker` is a concrete
 * subclass for Java stub objects that have no managed subclass, and it forwards the abstract
 * method to Java.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
    [global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Stub", DoNotGenerateAcw=true)]
    public abstract class RemoteDecoderCreatorStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator
    {
        [global::Android.Runtime.Register ("newRemoteFrameDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;", "GetNewRemoteFrameDecoderDelegateHandler")]
        public abstract global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate NewRemoteFrameDecoderDelegate ();
        /// <summary>
        /// Declared `new` because it hides the class handle inherited from `Binder`, so this type
        /// resolves to the `$Stub` class.
        /// </summary>
        internal static new IntPtr class_ref {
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
        /// Wraps an existing Java stub instance; the runtime uses this constructor, including
        /// through the invoker subclass below.
        /// </summary>
        protected RemoteDecoderCreatorStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe RemoteDecoderCreatorStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java constructor is activating this peer, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniObjectReference o;
            // `GetType()` lets a managed subclass get its own Java class. The handle is set before
            // `FinishCreateInstance` so Java callbacks during construction find the peer.
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static System.Delegate? cb_asBinder;
#pragma warning disable 0169
        static System.Delegate GetAsBinderHandler ()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership, calls its `AsBinder`, and returns a
        /// new local JNI reference.
        /// </summary>
        static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public unsafe virtual global::Android.OS.IBinder AsBinder ()
        {
            // Forwards to the Java `asBinder`; the local reference is handed to the returned
            // wrapper.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static System.Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static System.Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Resolves the stub and both parcels as borrowed references, with no ownership taken, then
        /// calls the managed `OnTransact`, so a subclass override sees the Java transaction. `p1`
        /// is passed with a null-forgiving operator, although the parameter type is nullable.
        /// </summary>
        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
            return __this.OnTransact (p0, p1!, p2, p3);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public unsafe virtual bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
        {
            // The identifier joins the Java method name and its JNI signature (int, two parcels,
            // int → boolean); `_members` resolves and caches the method from it.
            const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
            try {
                // Arguments go in the Java order: transaction code, data parcel, reply parcel and
                // flags. A null parcel is passed as a null handle.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
                __args [0] = new Java.Interop.JniArgumentValue (p0);
                __args [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new Java.Interop.JniArgumentValue (p3);
                // The Java result is returned as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the parcel wrappers from being collected, and their handles released,
                // before the Java call has returned.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Static getter that reads the Java stub's default implementation; a Java null comes back
        /// as null.
        /// </summary>
        public static unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator? DefaultImpl {
            [global::Android.Runtime.Register ("getDefaultImpl", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator;", "")] get {
                const string __id = "getDefaultImpl.()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator;", "")]
        public static unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator? AsInterface (global::Android.OS.IBinder p0)
        {
            // Passes the binder's handle to the static Java `asInterface`. If the returned object
            // has no managed peer yet, `GetObject` wraps it, for an interface type through its
            // invoker, such as `IRemoteDecoderCreatorInvoker`.
            const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the binder wrapper alive until the Java call is done, so its handle stays
                // valid.
                GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register ("setDefaultImpl", "(Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator;)Z", "")]
        public static unsafe bool SetDefaultImpl (global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderCreator? p0)
        {
            // Passes the implementation's handle, or a null handle for null, and returns the Java
            // boolean unchanged.
            const string __id = "setDefaultImpl.(Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator;)Z";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __rm;
            } finally {
                GC.KeepAlive (p0);
            }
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
        /// Resolves the managed stub subclass for `native__this` and calls its implementation of
        /// the abstract method, returning the result as a new local reference.
        /// </summary>
        static IntPtr n_NewRemoteFrameDecoderDelegate (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewRemoteFrameDecoderDelegate ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Keyed on the `$Stub` class with this abstract type as the managed peer; the invoker
        /// below keeps its own table under the same Java name.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Stub", typeof (RemoteDecoderCreatorStub));
	}

    /// <summary>
    /// Concrete, so the runtime can wrap a Java stub instance that has no managed subclass; it is
    /// registered under the same Java name as the abstract stub.
    /// </summary>
    [global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Stub", DoNotGenerateAcw=true)]
    internal unsafe class RemoteDecoderCreatorStubInvoker : global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderCreatorStub {
        public override  Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps an existing handle; unlike the base class's public constructor, it never
        /// creates a Java object.
        /// </summary>
        public RemoteDecoderCreatorStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::Android.Runtime.Register ("newRemoteFrameDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;", "GetNewRemoteFrameDecoderDelegateHandler")]
        public override global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate NewRemoteFrameDecoderDelegate ()
        {
            const string __id = "newRemoteFrameDecoderDelegate.()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteFrameDecoderDelegate;";
            // `InvokeAbstractObjectMethod` makes a normal virtual JNI call, so the Java object's
            // own implementation runs. The local reference it returns is passed to the wrapper.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteFrameDecoderDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Uses the invoker type as the managed peer, which `ThresholdType` reports for this
        /// subclass.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderCreator$Stub", typeof (RemoteDecoderCreatorStubInvoker));
    }
}
