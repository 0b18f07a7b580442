/*
 * Exposes the Java class android/jb/simpleic/SimpleIcController to .NET through JNI. Each property
 * reads or writes one Java instance field, looked up by name and signature. Each public method
 * forwards to the Java method registered under the same name through the shared _members table.
 * The class keeps no state of its own beyond the Java peer handle, so every value lives in the
 * Java object. The static n_* methods and their lazily cached delegates let Java calls reach the
 * overrides in a managed subclass.
 */
using Android.Content;
using Android.Runtime;
using Android_serialport_api;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System;
using System.IO;

namespace Android.JB.Simpleic
{
    /// <summary>
    /// Binds this type to the Java class named in the attribute. DoNotGenerateAcw means no Java
    /// wrapper class is produced for it, so that Java class must already exist at run time.
    /// </summary>
    [Register("android/jb/simpleic/SimpleIcController", DoNotGenerateAcw = true)]
    public class SimpleIcController : Java.Lang.Object
    {
        /// <summary>
        /// Callback delegates, one per overridable Java method. Each one is built by its
        /// Get...Handler the first time that handler runs and is reused afterwards.
        /// </summary>
        private static Delegate cb_Simpleic_Close;
        private static Delegate cb_Simpleic_Open_Landroid_content_Context_;
        private static Delegate cb_Simpleic_Reset;
        private static Delegate cb_Simpleic_Write_arrayB;
        private static Delegate cb_power_down;
        private static Delegate cb_power_up;
        [Register("mInputStream")]
        protected Stream MInputStream
        {
            // Reads the Java field by its name and JNI signature and wraps the returned local
            // reference as a .NET Stream. TransferLocalRef gives that reference to the wrapper,
            // which then releases it.
            get => InputStreamInvoker.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue("mInputStream.Ljava/io/InputStream;",
                    this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                // Converts the .NET Stream into a local reference to a Java InputStream. Once the
                // field holds the object, the local reference is no longer needed, and the finally
                // block deletes it even if SetValue throws.
                var value2 = InputStreamAdapter.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue("mInputStream.Ljava/io/InputStream;", this,
                        new JniObjectReference(value2));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(value2);
                }
            }
        }

        [Register("mOutputStream")]
        protected Stream MOutputStream
        {
            // This is the same pattern as MInputStream, but the Java field holds an OutputStream,
            // so the wrapper writes instead of reads.
            get => OutputStreamInvoker.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue("mOutputStream.Ljava/io/OutputStream;",
                    this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                var value2 = OutputStreamAdapter.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue("mOutputStream.Ljava/io/OutputStream;", this,
                        new JniObjectReference(value2));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(value2);
                }
            }
        }

        [Register("mSerialPort")]
        protected SerialPort MSerialPort
        {
            // Returns the managed peer of the Java SerialPort stored in the field and takes
            // ownership of the local reference. GetObject reuses an existing peer for that Java
            // object when one is registered.
            get =>
                GetObject<SerialPort>(
                    JniPeerMembers.InstanceFields.GetObjectValue("mSerialPort.Landroid_serialport_api/SerialPort;",
                        this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                // ToLocalJniHandle makes a fresh local reference to the peer's Java object, so the
                // finally block can delete it without affecting the value's own handle.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue("mSerialPort.Landroid_serialport_api/SerialPort;", this,
                        new JniObjectReference(intPtr));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        [Register("pSamfile")]
        public Java.IO.File PSamfile
        {
            // Each get makes a new local reference to the Java File in pSamfile, and the returned
            // peer owns that reference.
            get =>
                GetObject<Java.IO.File>(
                    JniPeerMembers.InstanceFields.GetObjectValue("pSamfile.Ljava/io/File;", this).Handle,
                    JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue("pSamfile.Ljava/io/File;", this,
                        new JniObjectReference(intPtr));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        [Register("serialPort_Path")]
        public string SerialPortPath
        {
            // Converts the Java String in the field to a .NET string. Ownership of the local
            // reference is transferred, so it is released during the conversion.
            get =>
                JNIEnv.GetString(JniPeerMembers.InstanceFields
                    .GetObjectValue("serialPort_Path.Ljava/lang/String;", this).Handle,
                    JniHandleOwnership.TransferLocalRef);
            set
            {
                // Builds a new Java String from value. The field keeps that string reachable, so
                // the local reference is freed in finally.
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue("serialPort_Path.Ljava/lang/String;", this,
                        new JniObjectReference(intPtr));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// JNI handle of the Java class, shared by all instances through _members.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// stands for. The base class compares a call's instance against them to tell a managed
        /// subclass from the bound type itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, given by its handle. GetObject uses this
        /// constructor when it must create a peer, for example for the object returned by Instance.
        /// </summary>
        protected SimpleIcController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public SimpleIcController() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists, as when Java code
            // constructed a managed subclass and its peer is being activated. In that case no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            unsafe
            {
                // StartCreateInstance obtains the Java object for GetType(), and a subclass gets
                // its own Java class. SetHandle registers this peer with that object before
                // FinishCreateInstance completes construction with the ()V constructor.
                JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Calls the static Java getInstance on every access instead of caching the result.
        /// GetObject then maps the returned object to its managed peer.
        /// </summary>
        public static SimpleIcController Instance
        {
            [Register("getInstance", "()Landroid/jb/simpleic/SimpleIcController;", "")]
            get
            {
                unsafe
                {
                    return GetObject<SimpleIcController>(
                        _members.StaticMethods.InvokeObjectMethod(
                            "getInstance.()Landroid/jb/simpleic/SimpleIcController;", null).Handle,
                        JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// Builds the JNI-callable delegate for Simpleic_Close once and caches it. The Register
        /// attribute on Simpleic_Close names this handler, so a managed override can be reached
        /// from Java.
        /// </summary>
        static Delegate GetSimpleic_CloseHandler()
        {
            if (cb_Simpleic_Close == null)
            {
                cb_Simpleic_Close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Simpleic_Close));
            }

            return cb_Simpleic_Close;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed peer for the Java this without taking
        /// ownership of the borrowed reference, then makes a virtual call so an override runs.
        /// </summary>
        static void n_Simpleic_Close(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<SimpleIcController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Simpleic_Close();
        }

        [Register("Simpleic_Close", "()V", "GetSimpleic_CloseHandler")]
        public virtual unsafe void Simpleic_Close()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("Simpleic_Close.()V", this, null);
        }

        static Delegate GetSimpleic_Open_Landroid_content_Context_Handler()
        {
            if (cb_Simpleic_Open_Landroid_content_Context_ == null)
            {
                cb_Simpleic_Open_Landroid_content_Context_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Simpleic_Open_Landroid_content_Context_));
            }

            return cb_Simpleic_Open_Landroid_content_Context_;
        }

        /// <summary>
        /// Both handles are borrowed from the JNI caller, hence DoNotTransfer. A zero context
        /// handle becomes a null Context.
        /// </summary>
        static void n_Simpleic_Open_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            SimpleIcController val = GetObject<SimpleIcController>(jnienv, native__this,
                JniHandleOwnership.DoNotTransfer);
            Context context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            val.Simpleic_Open(context);
        }

        [Register("Simpleic_Open", "(Landroid/content/Context;)V",
            "GetSimpleic_Open_Landroid_content_Context_Handler")]
        public virtual unsafe void Simpleic_Open(Context context)
        {
            try
            {
                // Holds the single argument on the stack. A null context is passed as a zero
                // handle, which Java receives as null.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                ptr[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("Simpleic_Open.(Landroid/content/Context;)V", this,
                    ptr);
            }
            finally
            {
                // Keeps the context peer reachable until the Java call returns, so its handle
                // stays valid for the whole call.
                GC.KeepAlive(context);
            }
        }

        static Delegate GetSimpleic_ResetHandler()
        {
            if (cb_Simpleic_Reset == null)
            {
                cb_Simpleic_Reset = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_Simpleic_Reset));
            }

            return cb_Simpleic_Reset;
        }

        static bool n_Simpleic_Reset(IntPtr jnienv, IntPtr native__this)
        {
            // The override's bool goes back to Java as the boolean result.
            return GetObject<SimpleIcController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .Simpleic_Reset();
        }

        [Register("Simpleic_Reset", "()Z", "GetSimpleic_ResetHandler")]
        public virtual unsafe bool Simpleic_Reset()
        {
            // Returns the Java method's boolean result unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("Simpleic_Reset.()Z", this, null);
        }

        static Delegate GetSimpleic_Write_arrayBHandler()
        {
            if (cb_Simpleic_Write_arrayB == null)
            {
                cb_Simpleic_Write_arrayB =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Simpleic_Write_arrayB));
            }

            return cb_Simpleic_Write_arrayB;
        }

        /// <summary>
        /// Copies the Java byte[] into a managed array, passes it to the override and returns a new
        /// Java array built from the result. Afterwards the managed array is copied back, so an
        /// override that sets cosMommand[0] to 0 also leaves 0 in the caller's Java array.
        /// </summary>
        static IntPtr n_Simpleic_Write_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_cosMommand)
        {
            SimpleIcController val = GetObject<SimpleIcController>(jnienv, native__this,
                JniHandleOwnership.DoNotTransfer);
            var array = (byte[])JNIEnv.GetArray(native_cosMommand, JniHandleOwnership.DoNotTransfer,
                typeof(byte));
            IntPtr result = JNIEnv.NewArray(val.Simpleic_Write(array));
            if (array != null)
            {
                JNIEnv.CopyArray(array, native_cosMommand);
            }

            return result;
        }

        [Register("Simpleic_Write", "([B)[B", "GetSimpleic_Write_arrayBHandler")]
        public virtual unsafe byte[] Simpleic_Write(byte[] cosMommand)
        {
            // Makes a Java byte[] copy of cosMommand to pass to the call.
            var intPtr = JNIEnv.NewArray(cosMommand);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                intPtr2[0] = new JniArgumentValue(intPtr);
                JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod(
                    "Simpleic_Write.([B)[B", this, intPtr2);
                // Converts the Java result array to a managed byte[] and takes ownership of its
                // local reference.
                return (byte[])JNIEnv.GetArray(jniObjectReference.Handle,
                    JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copies the Java array back into cosMommand, so any bytes the Java method changed
                // are seen by the caller. A null cosMommand skips this step.
                if (cosMommand != null)
                {
                    JNIEnv.CopyArray(intPtr, cosMommand);
                    JNIEnv.DeleteLocalRef(intPtr);
                }

                // Keeps cosMommand reachable until the copy-back has finished.
                GC.KeepAlive(cosMommand);
            }
        }

        /// <summary>
        /// Uses the same lazy delegate caching as the other handlers, here for power_down.
        /// </summary>
        static Delegate GetPower_downHandler()
        {
            if (cb_power_down == null)
            {
                cb_power_down = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Power_down));
            }

            return cb_power_down;
        }

        static void n_Power_down(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<SimpleIcController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Power_down();
        }

        [Register("power_down", "()V", "GetPower_downHandler")]
        public virtual unsafe void Power_down()
        {
            // The managed name Power_down maps to the lowercase Java method power_down through the
            // signature string.
            _members.InstanceMethods.InvokeVirtualVoidMethod("power_down.()V", this, null);
        }

        static Delegate GetPower_upHandler()
        {
            if (cb_power_up == null)
            {
                cb_power_up = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Power_up));
            }

            return cb_power_up;
        }

        static void n_Power_up(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<SimpleIcController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Power_up();
        }

        [Register("power_up", "()V", "GetPower_upHandler")]
        public virtual unsafe void Power_up()
        {
            // Calls the Java power_up with no arguments and no result.
            _members.InstanceMethods.InvokeVirtualVoidMethod("power_up.()V", this, null);
        }

        /// <summary>
        /// Peer-member table for the Java class. Every field access and method call above resolves
        /// through it using its "name.signature" string, so each string must match the Java class
        /// exactly.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("android/jb/simpleic/SimpleIcController", typeof(SimpleIcController));
    }
}
