/*
 * Exposes the Java class android/jb/tesam/TesamController to .NET through JNI. Properties read and
 * write Java instance fields by name and signature, and methods forward to the Java methods of the
 * same name through the static _members table. Tesam_Open returns an int from Java, and Tesam_Read
 * returns bytes without sending any. Here the stream properties are public. The static n_*
 * methods, with delegates cached on first use, let Java calls reach overrides in a managed
 * subclass.
 */
using Android.Content;
using Android.Runtime;
using Android_serialport_api;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System;
using System.IO;

namespace Android.JB.Tesam
{
    /// <summary>
    /// The Java class named here must exist at run time, because DoNotGenerateAcw stops a Java
    /// wrapper from being produced for this type.
    /// </summary>
    [Register("android/jb/tesam/TesamController", DoNotGenerateAcw = true)]
    public class TesamController : Java.Lang.Object
    {
        /// <summary>
        /// A C# const is copied into the code that uses it, so editing this value changes neither
        /// the Java TAG nor callers that are not rebuilt.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "TesamController";
        /// <summary>
        /// Each delegate is built the first time its Get...Handler runs and is reused after that.
        /// </summary>
        private static Delegate cb_Tesam_Close;
        private static Delegate cb_Tesam_Open_Landroid_content_Context_;
        private static Delegate cb_Tesam_Read;
        private static Delegate cb_Tesam_Write_arrayB;
        [Register("mInputStream")]
        public Stream MInputStream
        {
            // Each get wraps the Java field's InputStream in a new managed Stream that owns the
            // local reference. Because the property is public, any caller can read from it or
            // replace it.
            get => InputStreamInvoker.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue("mInputStream.Ljava/io/InputStream;",
                    this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                // The adapter's local reference is only needed while the field is set, so the
                // finally block deletes it even if SetValue fails.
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
        public Stream MOutputStream
        {
            // This works like MInputStream, but for the Java OutputStream field.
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
            // Maps the Java SerialPort in the field to its managed peer and takes over the local
            // reference.
            get =>
                GetObject<SerialPort>(
                    JniPeerMembers.InstanceFields.GetObjectValue("mSerialPort.Landroid_serialport_api/SerialPort;", this)
                        .Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                // A temporary local reference is created for the store and then deleted. The field
                // keeps its own hold on the object.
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
            // Returns the Java File in pSamfile as a managed peer, which owns the new local
            // reference.
            get =>
                GetObject<Java.IO.File>(
                    JniPeerMembers.InstanceFields.GetObjectValue("pSamfile.Ljava/io/File;", this).Handle,
                    JniHandleOwnership.TransferLocalRef);
            set
            {
                // The finally block releases the temporary reference whether or not SetValue
                // succeeds.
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

        /// <summary>
        /// JNI class handle, shared by all instances.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These tell the base class which Java class and managed type this binding represents, so
        /// a managed subclass can be told apart from the bound type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when a peer must be created for an existing Java object, such as the one that
        /// getInstance returns.
        /// </summary>
        protected TesamController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public TesamController() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java constructed the object first, so the method
            // returns to avoid creating a second Java instance.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            unsafe
            {
                // Creates the Java object for GetType(). The handle is attached before
                // FinishCreateInstance runs the ()V constructor.
                JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Each read calls Java getInstance again. The result is not cached on the managed side.
        /// </summary>
        public static TesamController Instance
        {
            [Register("getInstance", "()Landroid/jb/tesam/TesamController;", "")]
            get
            {
                unsafe
                {
                    return GetObject<TesamController>(
                        _members.StaticMethods.InvokeObjectMethod("getInstance.()Landroid/jb/tesam/TesamController;",
                            null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// The Register attribute on Tesam_Close names this handler, which the runtime uses to link
        /// a managed override to the Java method.
        /// </summary>
        static Delegate GetTesam_CloseHandler()
        {
            if (cb_Tesam_Close == null)
            {
                cb_Tesam_Close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Tesam_Close));
            }

            return cb_Tesam_Close;
        }

        static void n_Tesam_Close(IntPtr jnienv, IntPtr native__this)
        {
            // The borrowed Java this is resolved without taking ownership, then the virtual call
            // reaches any override.
            GetObject<TesamController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Tesam_Close();
        }

        [Register("Tesam_Close", "()V", "GetTesam_CloseHandler")]
        public virtual unsafe void Tesam_Close()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("Tesam_Close.()V", this, null);
        }

        static Delegate GetTesam_Open_Landroid_content_Context_Handler()
        {
            if (cb_Tesam_Open_Landroid_content_Context_ == null)
            {
                cb_Tesam_Open_Landroid_content_Context_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_Tesam_Open_Landroid_content_Context_));
            }

            return cb_Tesam_Open_Landroid_content_Context_;
        }

        /// <summary>
        /// The override's int result goes straight back to Java.
        /// </summary>
        static int n_Tesam_Open_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            TesamController val = GetObject<TesamController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            return val.Tesam_Open(context);
        }

        [Register("Tesam_Open", "(Landroid/content/Context;)I", "GetTesam_Open_Landroid_content_Context_Handler")]
        public virtual unsafe int Tesam_Open(Context context)
        {
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                // A null context becomes a zero handle, which Java sees as null.
                ptr[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // Returns the Java method's int as is. This wrapper does not interpret it.
                return _members.InstanceMethods.InvokeVirtualInt32Method("Tesam_Open.(Landroid/content/Context;)I", this,
                    ptr);
            }
            finally
            {
                // Keeps the context peer alive until the Java call has returned.
                GC.KeepAlive(context);
            }
        }

        static Delegate GetTesam_ReadHandler()
        {
            if (cb_Tesam_Read == null)
            {
                cb_Tesam_Read = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Tesam_Read));
            }

            return cb_Tesam_Read;
        }

        static IntPtr n_Tesam_Read(IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the override's managed byte[] in a new Java array for the Java caller.
            return JNIEnv.NewArray(GetObject<TesamController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Tesam_Read());
        }

        [Register("Tesam_Read", "()[B", "GetTesam_ReadHandler")]
        public virtual unsafe byte[] Tesam_Read()
        {
            // Calls Tesam_Read with no arguments and converts the returned Java byte[] to a
            // managed array that owns and releases the local reference.
            return (byte[])JNIEnv.GetArray(
                _members.InstanceMethods.InvokeVirtualObjectMethod("Tesam_Read.()[B", this, null).Handle,
                JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate GetTesam_Write_arrayBHandler()
        {
            if (cb_Tesam_Write_arrayB == null)
            {
                cb_Tesam_Write_arrayB =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Tesam_Write_arrayB));
            }

            return cb_Tesam_Write_arrayB;
        }

        static IntPtr n_Tesam_Write_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            TesamController val = GetObject<TesamController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the borrowed Java command array into a managed array for the override.
            var array = (byte[])JNIEnv.GetArray(native_command, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.NewArray(val.Tesam_Write(array));
            if (array != null)
            {
                // Copies the managed array back after the call, so changes the override made to
                // command are visible to the Java caller.
                JNIEnv.CopyArray(array, native_command);
            }

            return result;
        }

        [Register("Tesam_Write", "([B)[B", "GetTesam_Write_arrayBHandler")]
        public virtual unsafe byte[] Tesam_Write(byte[] command)
        {
            // Makes a Java copy of command to pass as the single argument.
            var intPtr = JNIEnv.NewArray(command);

            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                intPtr2[0] = new JniArgumentValue(intPtr);
                JniObjectReference jniObjectReference =
                    _members.InstanceMethods.InvokeVirtualObjectMethod("Tesam_Write.([B)[B", this, intPtr2);
                // The Java result becomes a new managed array, and its local reference is released
                // through TransferLocalRef.
                return (byte[])JNIEnv.GetArray(jniObjectReference.Handle,
                    JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // After the Java call, command is refreshed from the Java copy. For example, if
                // Java cleared command[1], the caller's array shows 0 there too. A null command
                // skips this.
                if (command != null)
                {
                    JNIEnv.CopyArray(intPtr, command);
                    JNIEnv.DeleteLocalRef(intPtr);
                }

                // Keeps command reachable until the copy-back is done.
                GC.KeepAlive(command);
            }
        }

        /// <summary>
        /// Resolves every field and method above through its "name.signature" string, so each
        /// string must match the Java class tesam/TesamController exactly.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("android/jb/tesam/TesamController", typeof(TesamController));
    }
}
