/*
 * Exposes the constant groups of the Java class ScannerConstant to .NET code through Android JNI
 * bindings: append characters, barcode formats, decode modes, encoding formats, parameter key
 * strings, result codes and scanner modes. Each group appears three times: an abstract class whose
 * constants are marked Obsolete, an interface with the same names and values, and an internal
 * invoker class that wraps a Java object reference so it can be handed out as that interface. Each
 * invoker checks the reference's Java class before its base constructor accepts it. It then holds
 * a global reference to the object's class until Dispose releases it. All values are C# const, so
 * callers compile them in directly and no JNI call is made to read them.
 */
using System;
using Android.Runtime;

namespace Com.Pelrodex.Hdms.Configuration
{
    /// <summary>
    /// Holds no members of its own and is only the enclosing scope for the nested groups. The
    /// Register arguments give the JNI name of the Java type, an empty signature, and the managed
    /// name of the type the binding runtime uses to wrap a Java instance of it.
    /// </summary>
    [Register("com/pelrodex/hdms/configuration/ScannerConstant", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstantInvoker")]
    public interface IScannerConstant : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Constant holder mapped onto the Java nested class ScannerConstant$AppendChar.
        /// DoNotGenerateAcw binds it to that existing Java class instead of emitting a Java-side
        /// wrapper. Every use compiles with an Obsolete warning that names the matching IAppendChar
        /// member, whose value is identical, so moving a caller across does not change any number
        /// it passes.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IAppendChar' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$AppendChar", DoNotGenerateAcw = true)]
        public abstract class AppendChar : global::Java.Lang.Object
        {
            /// <summary>
            /// Values in this group run from 0 to 3: None 0, Enter 1, Space 2, Tab 3. Declaration
            /// order is alphabetical, not numeric, so the position of a line says nothing about its
            /// value.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IAppendChar.Enter'. This class will be removed in a future release.")]
            [Register("ENTER")]
            public const int Enter = (int)1;

            /// <summary>
            /// Because default(int) is 0, an int field that has never been assigned already
            /// compares equal to None.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IAppendChar.None'. This class will be removed in a future release.")]
            [Register("NONE")]
            public const int None = (int)0;

            /// <summary>
            /// Register names the Java static field SPACE. The attribute string, not the C#
            /// identifier, ties this constant to the Java side, so renaming only the C# identifier
            /// keeps that link.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IAppendChar.Space'. This class will be removed in a future release.")]
            [Register("SPACE")]
            public const int Space = (int)2;

            /// <summary>
            /// Tab is the largest value in this group. Nothing declared here checks that an int
            /// falls within 0 to 3, so an out-of-range number compiles like any other int.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IAppendChar.Tab'. This class will be removed in a future release.")]
            [Register("TAB")]
            public const int Tab = (int)3;

            /// <summary>
            /// Internal and empty, so code outside this assembly can neither instantiate nor derive
            /// from the class. The type is usable only for its constants.
            /// </summary>
            internal AppendChar()
            {
            }
        }

        /// <summary>
        /// Wraps a live Java reference whose class is ScannerConstant$AppendChar or a subclass, so
        /// it can be returned as IAppendChar. The interface declares only constants, so this class
        /// adds no callable members; everything in it manages the object and class handles.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$AppendChar", DoNotGenerateAcw = true)]
        internal class IAppendCharInvoker : Java.Lang.Object, IAppendChar
        {
            /// <summary>
            /// Global JNI reference to the runtime class of the wrapped object, which may be a
            /// subclass of AppendChar rather than AppendChar itself. It is zero until the
            /// constructor body runs and zero again after Dispose. Only this instance owns it.
            /// </summary>
            nint class_ref;

            /// <summary>
            /// Class handle for ScannerConstant$AppendChar itself, read from the shared _members.
            /// It is not owned per instance, which is why Dispose never deletes it. Validate uses
            /// it as the target of its instance check.
            /// </summary>
            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Static factory that passes the handle to
            /// Java.Lang.Object.GetObject&lt;IAppendChar&gt;. The transfer argument states who owns
            /// the handle afterwards: with JniHandleOwnership.TransferLocalRef the call takes over
            /// the caller's local reference, and with DoNotTransfer the caller keeps it and must
            /// release it.
            /// </summary>
            public static IAppendChar GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IAppendChar>(handle, transfer);
            }

            /// <summary>
            /// Static so it can run inside the base-constructor argument, before any instance state
            /// exists. On success it returns the handle unchanged, so base(Validate(handle),
            /// transfer) behaves exactly like base(handle, transfer) for a matching object.
            /// </summary>
            static nint Validate(nint handle)
            {
                // JNI IsInstanceOf tests assignability, so subclasses pass. A handle to, say, a
                // java.lang.String fails and yields the message Unable to convert instance of type
                // 'java.lang.String' to type '…ScannerConstant.AppendChar'. The throw happens
                // before the base constructor runs, so the rejected handle is never attached to a
                // managed object.
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.AppendChar"));
                return handle;
            }

            /// <summary>
            /// Releases the class reference taken in the constructor, while the base object is
            /// still intact, and then lets the base class release the object reference itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // The zero check lets a second Dispose call skip DeleteGlobalRef instead of
                // deleting a handle that is no longer valid.
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                // Zeroing after the delete keeps repeated Dispose calls from deleting the same
                // global reference twice. It also makes ThresholdClass report zero afterwards.
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Order matters here. Validate runs first and throws on a mismatched object, then the
            /// base constructor takes the handle according to transfer, and only then does the body
            /// read Handle.
            /// </summary>
            public IAppendCharInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only in the current JNI
                // frame. NewGlobalRef copies it into a reference that outlives the frame and can
                // be used from other threads. The local one is deleted at once, so wrapping many
                // objects does not fill the local reference table.
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// Declared last, but as a static field initializer it is set before any static member
            /// of the class first runs. So java_class_ref already has it when Validate executes
            /// during the first construction. The '$' in the JNI name is how Java spells a nested
            /// class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$AppendChar", typeof(IAppendCharInvoker));
        }

        /// <summary>
        /// The third Register argument names the invoker, with '/' between the enclosing interface
        /// and the nested type name. The runtime uses it to build an IAppendCharInvoker when a Java
        /// AppendChar arrives that has no managed wrapper yet.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$AppendChar", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IAppendCharInvoker")]
        public interface IAppendChar : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Interface constants are reachable as IScannerConstant.IAppendChar.Enter without any
            /// instance. Each value here must match the Obsolete AppendChar class above; the (int)
            /// casts change nothing.
            /// </summary>
            [global::Android.Runtime.Register("ENTER")]
            public const int Enter = (int)1;

            /// <summary>
            /// Because these are const, callers copy the number into their own compiled code. A
            /// value changed here reaches another assembly only after that assembly is rebuilt.
            /// </summary>
            [global::Android.Runtime.Register("NONE")]
            public const int None = (int)0;

            [global::Android.Runtime.Register("SPACE")]
            public const int Space = (int)2;

            /// <summary>
            /// Tab, 3, is the upper end of the same 0 to 3 range the class version uses.
            /// </summary>
            [global::Android.Runtime.Register("TAB")]
            public const int Tab = (int)3;
        }

        /// <summary>
        /// Constant holder for Java's ScannerConstant$BarcodeFormat. It uses the same Obsolete
        /// redirection as the other groups, here toward IBarcodeFormat, with identical values.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IBarcodeFormat' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$BarcodeFormat", DoNotGenerateAcw = true)]
        public abstract class BarcodeFormat : global::Java.Lang.Object
        {
            /// <summary>
            /// Its Register name is mixed-case None, unlike the upper-case names around it. The
            /// string must match the Java field name exactly, so it must not be changed to NONE on
            /// its own.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IBarcodeFormat.None'. This class will be removed in a future release.")]
            [Register("None")]
            public const int None = (int)0;

            /// <summary>
            /// Pattern is 4, the top of this group's 0 to 4 range, although it is declared second.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IBarcodeFormat.Pattern'. This class will be removed in a future release.")]
            [Register("PATTERN")]
            public const int Pattern = (int)4;

            /// <summary>
            /// Prefix 1 and Suffix 2 both add and OR to 3, the value of PrefixAndSuffix. Nothing
            /// declared here treats these numbers as bit flags, so that arithmetic match is the
            /// only link between them.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IBarcodeFormat.Prefix'. This class will be removed in a future release.")]
            [Register("PREFIX")]
            public const int Prefix = (int)1;

            /// <summary>
            /// PrefixAndSuffix, 3, is a value of its own and is not produced by any computation in
            /// this type.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IBarcodeFormat.PrefixAndSuffix'. This class will be removed in a future release.")]
            [Register("PREFIX_AND_SUFFIX")]
            public const int PrefixAndSuffix = (int)3;

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IBarcodeFormat.Suffix'. This class will be removed in a future release.")]
            [Register("SUFFIX")]
            public const int Suffix = (int)2;

            /// <summary>
            /// Like AppendChar, only this assembly can create or subclass the type.
            /// </summary>
            internal BarcodeFormat()
            {
            }
        }

        /// <summary>
        /// Invoker for BarcodeFormat references. It has the same structure as IAppendCharInvoker
        /// and differs only in the Java class it checks against and the types it names.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$BarcodeFormat", DoNotGenerateAcw = true)]
        internal class IBarcodeFormatInvoker : Java.Lang.Object, IBarcodeFormat
        {
            /// <summary>
            /// Owned global reference to the wrapped object's class, created in the constructor and
            /// released in Dispose.
            /// </summary>
            nint class_ref;

            /// <summary>
            /// Resolved through _members each time it is read rather than cached in a field of its
            /// own.
            /// </summary>
            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed IBarcodeFormat for a raw JNI handle. transfer decides whether
            /// that handle's reference passes to the call.
            /// </summary>
            public static IBarcodeFormat GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IBarcodeFormat>(handle, transfer);
            }

            /// <summary>
            /// Accepts any object whose class is BarcodeFormat or a subclass, because JNI
            /// IsInstanceOf checks assignability, not exact class equality.
            /// </summary>
            static nint Validate(nint handle)
            {
                // The failure message names the actual Java class of the handle and the expected
                // class, ScannerConstant.BarcodeFormat, written with dots rather than the slashes
                // and '$' of the JNI name.
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.BarcodeFormat"));
                return handle;
            }

            /// <summary>
            /// Releases this instance's global class reference, then lets the base release the
            /// object reference.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The class reference taken here may name a subclass of BarcodeFormat, because it is
            /// read from the object rather than from _members.
            /// </summary>
            public IBarcodeFormatInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// Shared static member table for the BarcodeFormat JNI type, tied to
            /// typeof(IBarcodeFormatInvoker).
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$BarcodeFormat", typeof(IBarcodeFormatInvoker));
        }

        /// <summary>
        /// Maps to the same Java type as the invoker and names it as the wrapper to build for
        /// incoming references.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$BarcodeFormat", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IBarcodeFormatInvoker")]
        public interface IBarcodeFormat : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Uses the same mixed-case Register name None as the class, and both must keep
            /// matching the Java field.
            /// </summary>
            [global::Android.Runtime.Register("None")]
            public const int None = (int)0;

            /// <summary>
            /// Pattern is 4 here as in the class. Changing one without the other would let two
            /// spellings of the same setting compile to different numbers.
            /// </summary>
            [global::Android.Runtime.Register("PATTERN")]
            public const int Pattern = (int)4;

            [global::Android.Runtime.Register("PREFIX")]
            public const int Prefix = (int)1;

            /// <summary>
            /// PrefixAndSuffix is 3. Together with the other four constants the group covers every
            /// integer from 0 to 4 exactly once.
            /// </summary>
            [global::Android.Runtime.Register("PREFIX_AND_SUFFIX")]
            public const int PrefixAndSuffix = (int)3;

            [global::Android.Runtime.Register("SUFFIX")]
            public const int Suffix = (int)2;
        }

        /// <summary>
        /// Constant holder for ScannerConstant$DecodeMode. Its six values cover 0 to 5 with no
        /// gaps, though they are declared in alphabetical order.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$DecodeMode", DoNotGenerateAcw = true)]
        public abstract class DecodeMode : global::Java.Lang.Object
        {
            /// <summary>
            /// Broadcast is 0, so it coincides with default(int): an int mode variable that was
            /// never assigned reads as Broadcast.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode.Broadcast'. This class will be removed in a future release.")]
            [Register("BROADCAST")]
            public const int Broadcast = (int)0;

            /// <summary>
            /// Clipboard is 2, between Focus 1 and Keyevent 3 numerically.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode.Clipboard'. This class will be removed in a future release.")]
            [Register("CLIPBOARD")]
            public const int Clipboard = (int)2;

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode.Focus'. This class will be removed in a future release.")]
            [Register("FOCUS")]
            public const int Focus = (int)1;

            /// <summary>
            /// FocusAndBroadcast is 4, a value of its own. Focus 1 plus Broadcast 0 gives 1, so the
            /// combined mode cannot be built from the two single modes by arithmetic.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode.FocusAndBroadcast'. This class will be removed in a future release.")]
            [Register("FOCUS_AND_BROADCAST")]
            public const int FocusAndBroadcast = (int)4;

            /// <summary>
            /// FocusReplace, 5, is the highest value in this group.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode.FocusReplace'. This class will be removed in a future release.")]
            [Register("FOCUS_REPLACE")]
            public const int FocusReplace = (int)5;

            /// <summary>
            /// Keyevent, 3, sits between Clipboard 2 and FocusAndBroadcast 4.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IDecodeMode.Keyevent'. This class will be removed in a future release.")]
            [Register("KEYEVENT")]
            public const int Keyevent = (int)3;

            /// <summary>
            /// Blocks construction outside the assembly, as for the other holder classes.
            /// </summary>
            internal DecodeMode()
            {
            }
        }

        /// <summary>
        /// Invoker for DecodeMode references, with the same construction and disposal sequence as
        /// the other invokers in IScannerConstant.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$DecodeMode", DoNotGenerateAcw = true)]
        internal class IDecodeModeInvoker : Java.Lang.Object, IDecodeMode
        {
            /// <summary>
            /// Starts as zero and is set once in the constructor body.
            /// </summary>
            nint class_ref;

            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Goes through Java.Lang.Object.GetObject instead of calling the constructor directly,
            /// so a caller holding only a raw handle still gets an IDecodeMode back.
            /// </summary>
            public static IDecodeMode GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IDecodeMode>(handle, transfer);
            }

            /// <summary>
            /// Throwing InvalidCastException matches a failed cast in managed code, so callers that
            /// catch cast failures also catch a handle of the wrong Java class.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.DecodeMode"));
                return handle;
            }

            /// <summary>
            /// The class reference is released first, while the base object is still intact, then
            /// base.Dispose runs with the same disposing flag.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// If Validate throws, neither the base constructor nor this body runs, so no class
            /// reference is created for a rejected handle.
            /// </summary>
            public IDecodeModeInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// The JNI name ScannerConstant$DecodeMode must match the Java nested class exactly, or
            /// the lookup behind java_class_ref cannot resolve it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$DecodeMode", typeof(IDecodeModeInvoker));
        }

        /// <summary>
        /// Interface twin of DecodeMode with the same six values.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$DecodeMode", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IDecodeModeInvoker")]
        public interface IDecodeMode : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Broadcast is 0, equal to the class constant.
            /// </summary>
            [global::Android.Runtime.Register("BROADCAST")]
            public const int Broadcast = (int)0;

            [global::Android.Runtime.Register("CLIPBOARD")]
            public const int Clipboard = (int)2;

            [global::Android.Runtime.Register("FOCUS")]
            public const int Focus = (int)1;

            /// <summary>
            /// FocusAndBroadcast 4 and FocusReplace 5 are the two values above the single modes 0
            /// to 3.
            /// </summary>
            [global::Android.Runtime.Register("FOCUS_AND_BROADCAST")]
            public const int FocusAndBroadcast = (int)4;

            [global::Android.Runtime.Register("FOCUS_REPLACE")]
            public const int FocusReplace = (int)5;

            [global::Android.Runtime.Register("KEYEVENT")]
            public const int Keyevent = (int)3;
        }

        /// <summary>
        /// Constant holder for ScannerConstant$EncodingFormat. Only three values exist, 0, 3 and 4;
        /// no constant here takes 1 or 2.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IEncodingFormat' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$EncodingFormat", DoNotGenerateAcw = true)]
        public abstract class EncodingFormat : global::Java.Lang.Object
        {
            /// <summary>
            /// Gbk is 3.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IEncodingFormat.Gbk'. This class will be removed in a future release.")]
            [Register("GBK")]
            public const int Gbk = (int)3;

            /// <summary>
            /// Utf16 is 4, the largest of the three.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IEncodingFormat.Utf16'. This class will be removed in a future release.")]
            [Register("UTF16")]
            public const int Utf16 = (int)4;

            /// <summary>
            /// Utf8 is 0, so an unassigned int matches Utf8.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IEncodingFormat.Utf8'. This class will be removed in a future release.")]
            [Register("UTF8")]
            public const int Utf8 = (int)0;

            internal EncodingFormat()
            {
            }
        }

        /// <summary>
        /// Invoker for EncodingFormat references.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$EncodingFormat", DoNotGenerateAcw = true)]
        internal class IEncodingFormatInvoker : Java.Lang.Object, IEncodingFormat
        {
            nint class_ref;

            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The result is typed IEncodingFormat, and the transfer rule is the same as for the
            /// other GetObject methods.
            /// </summary>
            public static IEncodingFormat GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IEncodingFormat>(handle, transfer);
            }

            /// <summary>
            /// The check and the error text both name EncodingFormat. When this pattern is copied,
            /// the string literal and the _members JNI name have to change together.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.EncodingFormat"));
                return handle;
            }

            /// <summary>
            /// Passing disposing through unchanged lets the base tell an explicit Dispose apart
            /// from a call made during finalization.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Handle here is the base property, already set from the validated handle by the time
            /// the body runs.
            /// </summary>
            public IEncodingFormatInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// Static member table for ScannerConstant$EncodingFormat.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$EncodingFormat", typeof(IEncodingFormatInvoker));
        }

        /// <summary>
        /// Interface twin of EncodingFormat, with the same three values and the same absence of 1
        /// and 2.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$EncodingFormat", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IEncodingFormatInvoker")]
        public interface IEncodingFormat : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            [global::Android.Runtime.Register("GBK")]
            public const int Gbk = (int)3;

            [global::Android.Runtime.Register("UTF16")]
            public const int Utf16 = (int)4;

            /// <summary>
            /// Utf8, 0, is declared last though it is the smallest value.
            /// </summary>
            [global::Android.Runtime.Register("UTF8")]
            public const int Utf8 = (int)0;
        }

        /// <summary>
        /// Constant holder for ScannerConstant$ParamKey. Unlike the other groups, every constant is
        /// a string holding the text of a parameter key. In most entries the text equals the
        /// Register name, but several keys contain '-' where the Register name has '_', so neither
        /// can be derived from the other.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ParamKey", DoNotGenerateAcw = true)]
        public abstract class ParamKey : global::Java.Lang.Object
        {
            /// <summary>
            /// C# string == compares content, so a key string read from elsewhere matches this
            /// constant even when it is a different object.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.AustraliaPostalEnable'. This class will be removed in a future release.")]
            [Register("AUSTRALIA_POSTAL_ENABLE")]
            public const string AustraliaPostalEnable = "AUSTRALIA_POSTAL_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.AustraliaPostalFormat'. This class will be removed in a future release.")]
            [Register("AUSTRALIA_POSTAL_FORMAT")]
            public const string AustraliaPostalFormat = "AUSTRALIA_POSTAL_FORMAT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.AztecEnable'. This class will be removed in a future release.")]
            [Register("AZTEC_ENABLE")]
            public const string AztecEnable = "AZTEC_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.AztecInverse'. This class will be removed in a future release.")]
            [Register("AZTEC_INVERSE")]
            public const string AztecInverse = "AZTEC_INVERSE";

            /// <summary>
            /// BarcodeAppendEnter is a key string, not one of the AppendChar numbers; the two
            /// groups have different types and share no values.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BarcodeAppendEnter'. This class will be removed in a future release.")]
            [Register("BARCODE_APPEND_ENTER")]
            public const string BarcodeAppendEnter = "BARCODE_APPEND_ENTER";

            /// <summary>
            /// Inside ParamKey the simple name BarcodeFormat resolves to this string constant, not
            /// to the nested class IScannerConstant.BarcodeFormat. Code in this scope that needs
            /// the class must qualify it.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BarcodeFormat'. This class will be removed in a future release.")]
            [Register("BARCODE_FORMAT")]
            public const string BarcodeFormat = "BARCODE_FORMAT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BarcodePrefix'. This class will be removed in a future release.")]
            [Register("BARCODE_PREFIX")]
            public const string BarcodePrefix = "BARCODE_PREFIX";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BarcodeSuffix'. This class will be removed in a future release.")]
            [Register("BARCODE_SUFFIX")]
            public const string BarcodeSuffix = "BARCODE_SUFFIX";

            /// <summary>
            /// BAR_CODES_TO_READ starts with BAR_ rather than BARCODE_, so a search for BARCODE_
            /// keys will not find it.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BarCodesToRead'. This class will be removed in a future release.")]
            [Register("BAR_CODES_TO_READ")]
            public const string BarCodesToRead = "BAR_CODES_TO_READ";

            /// <summary>
            /// BroadcastIntentActionName and BroadcastIntentExtraName differ only in ACTION versus
            /// EXTRA. Both are plain string keys, so the compiler cannot catch a swap.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BroadcastIntentActionName'. This class will be removed in a future release.")]
            [Register("BROADCAST_INTENT_ACTION_NAME")]
            public const string BroadcastIntentActionName = "BROADCAST_INTENT_ACTION_NAME";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.BroadcastIntentExtraName'. This class will be removed in a future release.")]
            [Register("BROADCAST_INTENT_EXTRA_NAME")]
            public const string BroadcastIntentExtraName = "BROADCAST_INTENT_EXTRA_NAME";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Chinese2Of5Enable'. This class will be removed in a future release.")]
            [Register("CHINESE_2_OF_5_ENABLE")]
            public const string Chinese2Of5Enable = "CHINESE_2_OF_5_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CodabarClsiEditing'. This class will be removed in a future release.")]
            [Register("CODABAR_CLSI_EDITING")]
            public const string CodabarClsiEditing = "CODABAR_CLSI_EDITING";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CodabarEnable'. This class will be removed in a future release.")]
            [Register("CODABAR_ENABLE")]
            public const string CodabarEnable = "CODABAR_ENABLE";

            /// <summary>
            /// CODABAR_LENGTH1 and CODABAR_LENGTH2 differ only in the final digit, so mixing them
            /// up compiles and silently addresses the other key. The same pairing repeats for
            /// CODE_11, CODE_128, CODE_39, CODE_93, DATA_MATRIX, DISCRETE_2_OF_5, GS1_EXPANDED,
            /// I_2_OF_5, MATRIX_2_OF_5 and MSI.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CodabarLength1'. This class will be removed in a future release.")]
            [Register("CODABAR_LENGTH1")]
            public const string CodabarLength1 = "CODABAR_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CodabarLength2'. This class will be removed in a future release.")]
            [Register("CODABAR_LENGTH2")]
            public const string CodabarLength2 = "CODABAR_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CodabarNotisEditing'. This class will be removed in a future release.")]
            [Register("CODABAR_NOTIS_EDITING")]
            public const string CodabarNotisEditing = "CODABAR_NOTIS_EDITING";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code11CheckDigitVerification'. This class will be removed in a future release.")]
            [Register("CODE_11_CHECK_DIGIT_VERIFICATION")]
            public const string Code11CheckDigitVerification = "CODE_11_CHECK_DIGIT_VERIFICATION";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code11Enable'. This class will be removed in a future release.")]
            [Register("CODE_11_ENABLE")]
            public const string Code11Enable = "CODE_11_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code11Length1'. This class will be removed in a future release.")]
            [Register("CODE_11_LENGTH1")]
            public const string Code11Length1 = "CODE_11_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code11Length2'. This class will be removed in a future release.")]
            [Register("CODE_11_LENGTH2")]
            public const string Code11Length2 = "CODE_11_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code11TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("CODE_11_TRANSMIT_CHECK_DIGIT")]
            public const string Code11TransmitCheckDigit = "CODE_11_TRANSMIT_CHECK_DIGIT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code128Enable'. This class will be removed in a future release.")]
            [Register("CODE_128_ENABLE")]
            public const string Code128Enable = "CODE_128_ENABLE";

            /// <summary>
            /// The Register name is CODE_128_GS1_128 but the value is CODE_128_GS1-128, whose last
            /// separator is a hyphen. Building this key by swapping '-' and '_' gives a string that
            /// does not equal the constant.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code128Gs1128'. This class will be removed in a future release.")]
            [Register("CODE_128_GS1_128")]
            public const string Code128Gs1128 = "CODE_128_GS1-128";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code128Isbt128'. This class will be removed in a future release.")]
            [Register("CODE_128_ISBT_128")]
            public const string Code128Isbt128 = "CODE_128_ISBT_128";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code128Length1'. This class will be removed in a future release.")]
            [Register("CODE_128_LENGTH1")]
            public const string Code128Length1 = "CODE_128_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code128Length2'. This class will be removed in a future release.")]
            [Register("CODE_128_LENGTH2")]
            public const string Code128Length2 = "CODE_128_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code32Enable'. This class will be removed in a future release.")]
            [Register("CODE_32_ENABLE")]
            public const string Code32Enable = "CODE_32_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code32Prefix'. This class will be removed in a future release.")]
            [Register("CODE_32_PREFIX")]
            public const string Code32Prefix = "CODE_32_PREFIX";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code39CheckDigitVerification'. This class will be removed in a future release.")]
            [Register("CODE_39_CHECK_DIGIT_VERIFICATION")]
            public const string Code39CheckDigitVerification = "CODE_39_CHECK_DIGIT_VERIFICATION";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code39Enable'. This class will be removed in a future release.")]
            [Register("CODE_39_ENABLE")]
            public const string Code39Enable = "CODE_39_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code39FullAsciiConversion'. This class will be removed in a future release.")]
            [Register("CODE_39_FULL_ASCII_CONVERSION")]
            public const string Code39FullAsciiConversion = "CODE_39_FULL_ASCII_CONVERSION";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code39Length1'. This class will be removed in a future release.")]
            [Register("CODE_39_LENGTH1")]
            public const string Code39Length1 = "CODE_39_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code39Length2'. This class will be removed in a future release.")]
            [Register("CODE_39_LENGTH2")]
            public const string Code39Length2 = "CODE_39_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code39TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("CODE_39_TRANSMIT_CHECK_DIGIT")]
            public const string Code39TransmitCheckDigit = "CODE_39_TRANSMIT_CHECK_DIGIT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code93Enable'. This class will be removed in a future release.")]
            [Register("CODE_93_ENABLE")]
            public const string Code93Enable = "CODE_93_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code93Length1'. This class will be removed in a future release.")]
            [Register("CODE_93_LENGTH1")]
            public const string Code93Length1 = "CODE_93_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Code93Length2'. This class will be removed in a future release.")]
            [Register("CODE_93_LENGTH2")]
            public const string Code93Length2 = "CODE_93_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CompositeCcAbEnable'. This class will be removed in a future release.")]
            [Register("COMPOSITE_CC_AB_ENABLE")]
            public const string CompositeCcAbEnable = "COMPOSITE_CC_AB_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CompositeCcCEnable'. This class will be removed in a future release.")]
            [Register("COMPOSITE_CC_C_ENABLE")]
            public const string CompositeCcCEnable = "COMPOSITE_CC_C_ENABLE";

            /// <summary>
            /// The value COMPOSITE_TLC-39_ENABLE has a hyphen inside the name where the Register
            /// name has an underscore.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CompositeTlc39Enable'. This class will be removed in a future release.")]
            [Register("COMPOSITE_TLC_39_ENABLE")]
            public const string CompositeTlc39Enable = "COMPOSITE_TLC-39_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.ContinuousDecodeInterval'. This class will be removed in a future release.")]
            [Register("CONTINUOUS_DECODE_INTERVAL")]
            public const string ContinuousDecodeInterval = "CONTINUOUS_DECODE_INTERVAL";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.CouponReport'. This class will be removed in a future release.")]
            [Register("COUPON_REPORT")]
            public const string CouponReport = "COUPON_REPORT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DataMatrixEnable'. This class will be removed in a future release.")]
            [Register("DATA_MATRIX_ENABLE")]
            public const string DataMatrixEnable = "DATA_MATRIX_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DataMatrixInverse'. This class will be removed in a future release.")]
            [Register("DATA_MATRIX_INVERSE")]
            public const string DataMatrixInverse = "DATA_MATRIX_INVERSE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DataMatrixLength1'. This class will be removed in a future release.")]
            [Register("DATA_MATRIX_LENGTH1")]
            public const string DataMatrixLength1 = "DATA_MATRIX_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DataMatrixLength2'. This class will be removed in a future release.")]
            [Register("DATA_MATRIX_LENGTH2")]
            public const string DataMatrixLength2 = "DATA_MATRIX_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DecodeIllumPowerLevel'. This class will be removed in a future release.")]
            [Register("DECODE_ILLUM_POWER_LEVEL")]
            public const string DecodeIllumPowerLevel = "DECODE_ILLUM_POWER_LEVEL";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DecodeMirrorImage'. This class will be removed in a future release.")]
            [Register("DECODE_MIRROR_IMAGE")]
            public const string DecodeMirrorImage = "DECODE_MIRROR_IMAGE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DecodeOutputMode'. This class will be removed in a future release.")]
            [Register("DECODE_OUTPUT_MODE")]
            public const string DecodeOutputMode = "DECODE_OUTPUT_MODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DecodePicklistMode'. This class will be removed in a future release.")]
            [Register("DECODE_PICKLIST_MODE")]
            public const string DecodePicklistMode = "DECODE_PICKLIST_MODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DecodeSameCodeTimeout'. This class will be removed in a future release.")]
            [Register("DECODE_SAME_CODE_TIMEOUT")]
            public const string DecodeSameCodeTimeout = "DECODE_SAME_CODE_TIMEOUT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DecodeUpcEanJanSupplementals'. This class will be removed in a future release.")]
            [Register("DECODE_UPC_EAN_JAN_SUPPLEMENTALS")]
            public const string DecodeUpcEanJanSupplementals = "DECODE_UPC_EAN_JAN_SUPPLEMENTALS";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DeleteNonprintChar'. This class will be removed in a future release.")]
            [Register("DELETE_NONPRINT_CHAR")]
            public const string DeleteNonprintChar = "DELETE_NONPRINT_CHAR";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Discrete2Of5Enable'. This class will be removed in a future release.")]
            [Register("DISCRETE_2_OF_5_ENABLE")]
            public const string Discrete2Of5Enable = "DISCRETE_2_OF_5_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Discrete2Of5Length1'. This class will be removed in a future release.")]
            [Register("DISCRETE_2_OF_5_LENGTH1")]
            public const string Discrete2Of5Length1 = "DISCRETE_2_OF_5_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Discrete2Of5Length2'. This class will be removed in a future release.")]
            [Register("DISCRETE_2_OF_5_LENGTH2")]
            public const string Discrete2Of5Length2 = "DISCRETE_2_OF_5_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DotcodeEnable'. This class will be removed in a future release.")]
            [Register("DOTCODE_ENABLE")]
            public const string DotcodeEnable = "DOTCODE_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DotcodeInverse'. This class will be removed in a future release.")]
            [Register("DOTCODE_INVERSE")]
            public const string DotcodeInverse = "DOTCODE_INVERSE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DotcodeMirror'. This class will be removed in a future release.")]
            [Register("DOTCODE_MIRROR")]
            public const string DotcodeMirror = "DOTCODE_MIRROR";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.DotcodePrioritize'. This class will be removed in a future release.")]
            [Register("DOTCODE_PRIORITIZE")]
            public const string DotcodePrioritize = "DOTCODE_PRIORITIZE";

            /// <summary>
            /// From here the EAN-13 and EAN-8 keys all start with a hyphenated symbology name,
            /// while their C# identifiers and Register names use underscores.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean13BooklandEan'. This class will be removed in a future release.")]
            [Register("EAN_13_BOOKLAND_EAN")]
            public const string Ean13BooklandEan = "EAN-13_BOOKLAND_EAN";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean13BooklandIsbnFormat'. This class will be removed in a future release.")]
            [Register("EAN_13_BOOKLAND_ISBN_FORMAT")]
            public const string Ean13BooklandIsbnFormat = "EAN-13_BOOKLAND_ISBN_FORMAT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean13Enable'. This class will be removed in a future release.")]
            [Register("EAN_13_ENABLE")]
            public const string Ean13Enable = "EAN-13_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean13TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("EAN_13_TRANSMIT_CHECK_DIGIT")]
            public const string Ean13TransmitCheckDigit = "EAN-13_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// EAN-8_CONVERT_TO_EAN13 hyphenates the leading EAN-8 but writes the trailing EAN13
            /// with no separator, so no single spelling rule covers the whole key.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean8ConvertToEan13'. This class will be removed in a future release.")]
            [Register("EAN_8_CONVERT_TO_EAN13")]
            public const string Ean8ConvertToEan13 = "EAN-8_CONVERT_TO_EAN13";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean8Enable'. This class will be removed in a future release.")]
            [Register("EAN_8_ENABLE")]
            public const string Ean8Enable = "EAN-8_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Ean8TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("EAN_8_TRANSMIT_CHECK_DIGIT")]
            public const string Ean8TransmitCheckDigit = "EAN-8_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// EMUL_EAN128 has no separator between EAN and 128.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.EmulEan128'. This class will be removed in a future release.")]
            [Register("EMUL_EAN128")]
            public const string EmulEan128 = "EMUL_EAN128";

            /// <summary>
            /// Like BarcodeFormat above, this string constant hides the nested EncodingFormat class
            /// for simple-name lookups inside ParamKey.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.EncodingFormat'. This class will be removed in a future release.")]
            [Register("ENCODING_FORMAT")]
            public const string EncodingFormat = "ENCODING_FORMAT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.EscapeCharacters'. This class will be removed in a future release.")]
            [Register("ESCAPE_CHARACTERS")]
            public const string EscapeCharacters = "ESCAPE_CHARACTERS";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.FullReadMode'. This class will be removed in a future release.")]
            [Register("FULL_READ_MODE")]
            public const string FullReadMode = "FULL_READ_MODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Fuzzy1dProcessing'. This class will be removed in a future release.")]
            [Register("FUZZY_1D_PROCESSING")]
            public const string Fuzzy1dProcessing = "FUZZY_1D_PROCESSING";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.GridMatrixEnable'. This class will be removed in a future release.")]
            [Register("GRID_MATRIX_ENABLE")]
            public const string GridMatrixEnable = "GRID_MATRIX_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.GridMatrixInverse'. This class will be removed in a future release.")]
            [Register("GRID_MATRIX_INVERSE")]
            public const string GridMatrixInverse = "GRID_MATRIX_INVERSE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.GridMatrixMirror'. This class will be removed in a future release.")]
            [Register("GRID_MATRIX_MIRROR")]
            public const string GridMatrixMirror = "GRID_MATRIX_MIRROR";

            /// <summary>
            /// GS1_DATABAR-14_ENABLE has a hyphen before 14, while GS1_DATABAR_CONVERT_TO_UPC_EAN
            /// with the same prefix uses underscores only.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1Databar14Enable'. This class will be removed in a future release.")]
            [Register("GS1_DATABAR_14_ENABLE")]
            public const string Gs1Databar14Enable = "GS1_DATABAR-14_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1Databar14LimitedEnable'. This class will be removed in a future release.")]
            [Register("GS1_DATABAR_14_LIMITED_ENABLE")]
            public const string Gs1Databar14LimitedEnable = "GS1_DATABAR-14_LIMITED_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1DatabarConvertToUpcEan'. This class will be removed in a future release.")]
            [Register("GS1_DATABAR_CONVERT_TO_UPC_EAN")]
            public const string Gs1DatabarConvertToUpcEan = "GS1_DATABAR_CONVERT_TO_UPC_EAN";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1ExpandedEnable'. This class will be removed in a future release.")]
            [Register("GS1_EXPANDED_ENABLE")]
            public const string Gs1ExpandedEnable = "GS1_EXPANDED_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1ExpandedLength1'. This class will be removed in a future release.")]
            [Register("GS1_EXPANDED_LENGTH1")]
            public const string Gs1ExpandedLength1 = "GS1_EXPANDED_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1ExpandedLength2'. This class will be removed in a future release.")]
            [Register("GS1_EXPANDED_LENGTH2")]
            public const string Gs1ExpandedLength2 = "GS1_EXPANDED_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Gs1QrCodeEnable'. This class will be removed in a future release.")]
            [Register("GS1_QR_CODE_ENABLE")]
            public const string Gs1QrCodeEnable = "GS1_QR_CODE_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.HanXinEnable'. This class will be removed in a future release.")]
            [Register("HAN_XIN_ENABLE")]
            public const string HanXinEnable = "HAN_XIN_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.HanXinInverse'. This class will be removed in a future release.")]
            [Register("HAN_XIN_INVERSE")]
            public const string HanXinInverse = "HAN_XIN_INVERSE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.IntercharacterGapSize'. This class will be removed in a future release.")]
            [Register("INTERCHARACTER_GAP_SIZE")]
            public const string IntercharacterGapSize = "INTERCHARACTER_GAP_SIZE";

            /// <summary>
            /// Interleaved 2 of 5 is enabled through INTERLEAVED_2_OF_5_ENABLE, while its other
            /// settings use the I_2_OF_5 prefix, so a search on one spelling misses the other.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Interleaved2Of5Enable'. This class will be removed in a future release.")]
            [Register("INTERLEAVED_2_OF_5_ENABLE")]
            public const string Interleaved2Of5Enable = "INTERLEAVED_2_OF_5_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Inverse1d'. This class will be removed in a future release.")]
            [Register("INVERSE_1D")]
            public const string Inverse1d = "INVERSE_1D";

            /// <summary>
            /// ISSN_EAN_EN ends in EN rather than ENABLE, unlike the other enable keys.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.IssnEanEn'. This class will be removed in a future release.")]
            [Register("ISSN_EAN_EN")]
            public const string IssnEanEn = "ISSN_EAN_EN";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.I2Of5CheckDigitVerification'. This class will be removed in a future release.")]
            [Register("I_2_OF_5_CHECK_DIGIT_VERIFICATION")]
            public const string I2Of5CheckDigitVerification = "I_2_OF_5_CHECK_DIGIT_VERIFICATION";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.I2Of5ConvertToEan13'. This class will be removed in a future release.")]
            [Register("I_2_OF_5_CONVERT_TO_EAN13")]
            public const string I2Of5ConvertToEan13 = "I_2_OF_5_CONVERT_TO_EAN13";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.I2Of5Length1'. This class will be removed in a future release.")]
            [Register("I_2_OF_5_LENGTH1")]
            public const string I2Of5Length1 = "I_2_OF_5_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.I2Of5Length2'. This class will be removed in a future release.")]
            [Register("I_2_OF_5_LENGTH2")]
            public const string I2Of5Length2 = "I_2_OF_5_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.I2Of5TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("I_2_OF_5_TRANSMIT_CHECK_DIGIT")]
            public const string I2Of5TransmitCheckDigit = "I_2_OF_5_TRANSMIT_CHECK_DIGIT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.JapanPostalEnable'. This class will be removed in a future release.")]
            [Register("JAPAN_POSTAL_ENABLE")]
            public const string JapanPostalEnable = "JAPAN_POSTAL_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.K35Enable'. This class will be removed in a future release.")]
            [Register("K35_ENABLE")]
            public const string K35Enable = "K35_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.KeyboardOutputType'. This class will be removed in a future release.")]
            [Register("KEYBOARD_OUTPUT_TYPE")]
            public const string KeyboardOutputType = "KEYBOARD_OUTPUT_TYPE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.LinkedQrMode'. This class will be removed in a future release.")]
            [Register("LINKED_QR_MODE")]
            public const string LinkedQrMode = "LINKED_QR_MODE";

            /// <summary>
            /// MATRIX_25_REDUN writes 25 where its sibling keys write 2_OF_5.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Matrix25Redun'. This class will be removed in a future release.")]
            [Register("MATRIX_25_REDUN")]
            public const string Matrix25Redun = "MATRIX_25_REDUN";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Matrix2Of5CheckDigitVerification'. This class will be removed in a future release.")]
            [Register("MATRIX_2_OF_5_CHECK_DIGIT_VERIFICATION")]
            public const string Matrix2Of5CheckDigitVerification = "MATRIX_2_OF_5_CHECK_DIGIT_VERIFICATION";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Matrix2Of5Enable'. This class will be removed in a future release.")]
            [Register("MATRIX_2_OF_5_ENABLE")]
            public const string Matrix2Of5Enable = "MATRIX_2_OF_5_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Matrix2Of5Length1'. This class will be removed in a future release.")]
            [Register("MATRIX_2_OF_5_LENGTH1")]
            public const string Matrix2Of5Length1 = "MATRIX_2_OF_5_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Matrix2Of5Length2'. This class will be removed in a future release.")]
            [Register("MATRIX_2_OF_5_LENGTH2")]
            public const string Matrix2Of5Length2 = "MATRIX_2_OF_5_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Matrix2Of5TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("MATRIX_2_OF_5_TRANSMIT_CHECK_DIGIT")]
            public const string Matrix2Of5TransmitCheckDigit = "MATRIX_2_OF_5_TRANSMIT_CHECK_DIGIT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MaxicodeEnable'. This class will be removed in a future release.")]
            [Register("MAXICODE_ENABLE")]
            public const string MaxicodeEnable = "MAXICODE_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Micropdf417Enable'. This class will be removed in a future release.")]
            [Register("MICROPDF417_ENABLE")]
            public const string Micropdf417Enable = "MICROPDF417_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MicroqrEnable'. This class will be removed in a future release.")]
            [Register("MICROQR_ENABLE")]
            public const string MicroqrEnable = "MICROQR_ENABLE";

            /// <summary>
            /// MSI_CHECK_DIGITS and MSI_CHECK_DIGIT_ALGORITHM share a prefix but are separate keys;
            /// the plural S and the suffix are the only differences.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MsiCheckDigits'. This class will be removed in a future release.")]
            [Register("MSI_CHECK_DIGITS")]
            public const string MsiCheckDigits = "MSI_CHECK_DIGITS";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MsiCheckDigitAlgorithm'. This class will be removed in a future release.")]
            [Register("MSI_CHECK_DIGIT_ALGORITHM")]
            public const string MsiCheckDigitAlgorithm = "MSI_CHECK_DIGIT_ALGORITHM";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MsiEnable'. This class will be removed in a future release.")]
            [Register("MSI_ENABLE")]
            public const string MsiEnable = "MSI_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MsiLength1'. This class will be removed in a future release.")]
            [Register("MSI_LENGTH1")]
            public const string MsiLength1 = "MSI_LENGTH1";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MsiLength2'. This class will be removed in a future release.")]
            [Register("MSI_LENGTH2")]
            public const string MsiLength2 = "MSI_LENGTH2";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MsiTransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("MSI_TRANSMIT_CHECK_DIGIT")]
            public const string MsiTransmitCheckDigit = "MSI_TRANSMIT_CHECK_DIGIT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.MultiDecodeMode'. This class will be removed in a future release.")]
            [Register("MULTI_DECODE_MODE")]
            public const string MultiDecodeMode = "MULTI_DECODE_MODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.NetherlandsKixCodeEnable'. This class will be removed in a future release.")]
            [Register("NETHERLANDS_KIX_CODE_ENABLE")]
            public const string NetherlandsKixCodeEnable = "NETHERLANDS_KIX_CODE_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.OcrMode'. This class will be removed in a future release.")]
            [Register("OCR_MODE")]
            public const string OcrMode = "OCR_MODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.OcrTemplate'. This class will be removed in a future release.")]
            [Register("OCR_TEMPLATE")]
            public const string OcrTemplate = "OCR_TEMPLATE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Pdf417Enable'. This class will be removed in a future release.")]
            [Register("PDF417_ENABLE")]
            public const string Pdf417Enable = "PDF417_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.PhoneDisplayMode'. This class will be removed in a future release.")]
            [Register("PHONE_DISPLAY_MODE")]
            public const string PhoneDisplayMode = "PHONE_DISPLAY_MODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.QrCodeEnable'. This class will be removed in a future release.")]
            [Register("QR_CODE_ENABLE")]
            public const string QrCodeEnable = "QR_CODE_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.QrCodeInverse'. This class will be removed in a future release.")]
            [Register("QR_CODE_INVERSE")]
            public const string QrCodeInverse = "QR_CODE_INVERSE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.QuietZoneLevel'. This class will be removed in a future release.")]
            [Register("QUIET_ZONE_LEVEL")]
            public const string QuietZoneLevel = "QUIET_ZONE_LEVEL";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.RedundancyLevel'. This class will be removed in a future release.")]
            [Register("REDUNDANCY_LEVEL")]
            public const string RedundancyLevel = "REDUNDANCY_LEVEL";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.ScannerBeepEnable'. This class will be removed in a future release.")]
            [Register("SCANNER_BEEP_ENABLE")]
            public const string ScannerBeepEnable = "SCANNER_BEEP_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.ScannerIndicatorEnable'. This class will be removed in a future release.")]
            [Register("SCANNER_INDICATOR_ENABLE")]
            public const string ScannerIndicatorEnable = "SCANNER_INDICATOR_ENABLE";

            /// <summary>
            /// SCANNER_MODES is plural while the nested constant group is named ScannerMode, so
            /// there is no name clash, unlike BarcodeFormat and EncodingFormat.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.ScannerModes'. This class will be removed in a future release.")]
            [Register("SCANNER_MODES")]
            public const string ScannerModes = "SCANNER_MODES";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.ScannerVibrateEnable'. This class will be removed in a future release.")]
            [Register("SCANNER_VIBRATE_ENABLE")]
            public const string ScannerVibrateEnable = "SCANNER_VIBRATE_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.ScanLock'. This class will be removed in a future release.")]
            [Register("SCAN_LOCK")]
            public const string ScanLock = "SCAN_LOCK";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.TransmitCodeId'. This class will be removed in a future release.")]
            [Register("TRANSMIT_CODE_ID")]
            public const string TransmitCodeId = "TRANSMIT_CODE_ID";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.TriopticCode39Enable'. This class will be removed in a future release.")]
            [Register("TRIOPTIC_CODE_39_ENABLE")]
            public const string TriopticCode39Enable = "TRIOPTIC_CODE_39_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UccCouponExtendedCode'. This class will be removed in a future release.")]
            [Register("UCC_COUPON_EXTENDED_CODE")]
            public const string UccCouponExtendedCode = "UCC_COUPON_EXTENDED_CODE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UkPostalEnable'. This class will be removed in a future release.")]
            [Register("UK_POSTAL_ENABLE")]
            public const string UkPostalEnable = "UK_POSTAL_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UkPostalTransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("UK_POSTAL_TRANSMIT_CHECK_DIGIT")]
            public const string UkPostalTransmitCheckDigit = "UK_POSTAL_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// The UPC-A keys put a hyphen after UPC and write the trailing EAN13 without one, the
            /// same mix as the EAN-8 conversion key.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcAConvertToEan13'. This class will be removed in a future release.")]
            [Register("UPC_A_CONVERT_TO_EAN13")]
            public const string UpcAConvertToEan13 = "UPC-A_CONVERT_TO_EAN13";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcAEnable'. This class will be removed in a future release.")]
            [Register("UPC_A_ENABLE")]
            public const string UpcAEnable = "UPC-A_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcAPreamble'. This class will be removed in a future release.")]
            [Register("UPC_A_PREAMBLE")]
            public const string UpcAPreamble = "UPC-A_PREAMBLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcATransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("UPC_A_TRANSMIT_CHECK_DIGIT")]
            public const string UpcATransmitCheckDigit = "UPC-A_TRANSMIT_CHECK_DIGIT";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcComposite'. This class will be removed in a future release.")]
            [Register("UPC_COMPOSITE")]
            public const string UpcComposite = "UPC_COMPOSITE";

            /// <summary>
            /// UPC-E1_CONVERT_TO_UPC-A hyphenates both ends, unlike the CONVERT_TO_EAN13 keys.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcE1ConvertToUpcA'. This class will be removed in a future release.")]
            [Register("UPC_E1_CONVERT_TO_UPC_A")]
            public const string UpcE1ConvertToUpcA = "UPC-E1_CONVERT_TO_UPC-A";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcE1Enable'. This class will be removed in a future release.")]
            [Register("UPC_E1_ENABLE")]
            public const string UpcE1Enable = "UPC-E1_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcE1Preamble'. This class will be removed in a future release.")]
            [Register("UPC_E1_PREAMBLE")]
            public const string UpcE1Preamble = "UPC-E1_PREAMBLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcE1TransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("UPC_E1_TRANSMIT_CHECK_DIGIT")]
            public const string UpcE1TransmitCheckDigit = "UPC-E1_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// UPC-E_CONVERT_TO_UPC-A and the UPC-E1 conversion key differ only by the 1, and both
            /// are separate entries.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcEConvertToUpcA'. This class will be removed in a future release.")]
            [Register("UPC_E_CONVERT_TO_UPC_A")]
            public const string UpcEConvertToUpcA = "UPC-E_CONVERT_TO_UPC-A";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcEEnable'. This class will be removed in a future release.")]
            [Register("UPC_E_ENABLE")]
            public const string UpcEEnable = "UPC-E_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcEPreamble'. This class will be removed in a future release.")]
            [Register("UPC_E_PREAMBLE")]
            public const string UpcEPreamble = "UPC-E_PREAMBLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcETransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("UPC_E_TRANSMIT_CHECK_DIGIT")]
            public const string UpcETransmitCheckDigit = "UPC-E_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// UPC_EAN_SECURITY_LEVEL uses underscores throughout, as does UPC_COMPOSITE, even
            /// though both sit among the hyphenated UPC-A and UPC-E keys.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpcEanSecurityLevel'. This class will be removed in a future release.")]
            [Register("UPC_EAN_SECURITY_LEVEL")]
            public const string UpcEanSecurityLevel = "UPC_EAN_SECURITY_LEVEL";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UpuFicsPostalEnable'. This class will be removed in a future release.")]
            [Register("UPU_FICS_POSTAL_ENABLE")]
            public const string UpuFicsPostalEnable = "UPU_FICS_POSTAL_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.Usps4StateCustomEnable'. This class will be removed in a future release.")]
            [Register("USPS_4_STATE_CUSTOM_ENABLE")]
            public const string Usps4StateCustomEnable = "USPS_4_STATE_CUSTOM_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UsPlanetEnable'. This class will be removed in a future release.")]
            [Register("US_PLANET_ENABLE")]
            public const string UsPlanetEnable = "US_PLANET_ENABLE";

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UsPostalTransmitCheckDigit'. This class will be removed in a future release.")]
            [Register("US_POSTAL_TRANSMIT_CHECK_DIGIT")]
            public const string UsPostalTransmitCheckDigit = "US_POSTAL_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// This is the last key of the class block. A key added here is not visible through
            /// IParamKey, so both blocks need editing together.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IParamKey.UsPostnetEnable'. This class will be removed in a future release.")]
            [Register("US_POSTNET_ENABLE")]
            public const string UsPostnetEnable = "US_POSTNET_ENABLE";

            internal ParamKey()
            {
            }
        }

        /// <summary>
        /// Invoker for ParamKey references. The interface has only string constants, so a wrapped
        /// ParamKey object offers nothing beyond the JNI handling in this class.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ParamKey", DoNotGenerateAcw = true)]
        internal class IParamKeyInvoker : Java.Lang.Object, IParamKey
        {
            nint class_ref;

            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IParamKey GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IParamKey>(handle, transfer);
            }

            /// <summary>
            /// Accepts ParamKey and its subclasses and rejects everything else with the
            /// InvalidCastException built below.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.ParamKey"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IParamKeyInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// Static member table for ScannerConstant$ParamKey, shared by all instances of this
            /// invoker.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$ParamKey", typeof(IParamKeyInvoker));
        }

        /// <summary>
        /// Interface twin of ParamKey. The (string) cast on each value has no effect.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ParamKey", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IParamKeyInvoker")]
        public interface IParamKey : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Interface constants compile into callers like the class ones, so a key text edited
            /// here reaches other assemblies only once they are rebuilt.
            /// </summary>
            [global::Android.Runtime.Register("AUSTRALIA_POSTAL_ENABLE")]
            public const string AustraliaPostalEnable = (string)"AUSTRALIA_POSTAL_ENABLE";

            [global::Android.Runtime.Register("AUSTRALIA_POSTAL_FORMAT")]
            public const string AustraliaPostalFormat = (string)"AUSTRALIA_POSTAL_FORMAT";

            [global::Android.Runtime.Register("AZTEC_ENABLE")]
            public const string AztecEnable = (string)"AZTEC_ENABLE";

            [global::Android.Runtime.Register("AZTEC_INVERSE")]
            public const string AztecInverse = (string)"AZTEC_INVERSE";

            [global::Android.Runtime.Register("BARCODE_APPEND_ENTER")]
            public const string BarcodeAppendEnter = (string)"BARCODE_APPEND_ENTER";

            /// <summary>
            /// Inside IParamKey this constant likewise hides the nested BarcodeFormat class for
            /// simple-name lookups.
            /// </summary>
            [global::Android.Runtime.Register("BARCODE_FORMAT")]
            public const string BarcodeFormat = (string)"BARCODE_FORMAT";

            [global::Android.Runtime.Register("BARCODE_PREFIX")]
            public const string BarcodePrefix = (string)"BARCODE_PREFIX";

            [global::Android.Runtime.Register("BARCODE_SUFFIX")]
            public const string BarcodeSuffix = (string)"BARCODE_SUFFIX";

            [global::Android.Runtime.Register("BAR_CODES_TO_READ")]
            public const string BarCodesToRead = (string)"BAR_CODES_TO_READ";

            [global::Android.Runtime.Register("BROADCAST_INTENT_ACTION_NAME")]
            public const string BroadcastIntentActionName = (string)"BROADCAST_INTENT_ACTION_NAME";

            [global::Android.Runtime.Register("BROADCAST_INTENT_EXTRA_NAME")]
            public const string BroadcastIntentExtraName = (string)"BROADCAST_INTENT_EXTRA_NAME";

            [global::Android.Runtime.Register("CHINESE_2_OF_5_ENABLE")]
            public const string Chinese2Of5Enable = (string)"CHINESE_2_OF_5_ENABLE";

            [global::Android.Runtime.Register("CODABAR_CLSI_EDITING")]
            public const string CodabarClsiEditing = (string)"CODABAR_CLSI_EDITING";

            [global::Android.Runtime.Register("CODABAR_ENABLE")]
            public const string CodabarEnable = (string)"CODABAR_ENABLE";

            [global::Android.Runtime.Register("CODABAR_LENGTH1")]
            public const string CodabarLength1 = (string)"CODABAR_LENGTH1";

            [global::Android.Runtime.Register("CODABAR_LENGTH2")]
            public const string CodabarLength2 = (string)"CODABAR_LENGTH2";

            [global::Android.Runtime.Register("CODABAR_NOTIS_EDITING")]
            public const string CodabarNotisEditing = (string)"CODABAR_NOTIS_EDITING";

            [global::Android.Runtime.Register("CODE_11_CHECK_DIGIT_VERIFICATION")]
            public const string Code11CheckDigitVerification = (string)"CODE_11_CHECK_DIGIT_VERIFICATION";

            [global::Android.Runtime.Register("CODE_11_ENABLE")]
            public const string Code11Enable = (string)"CODE_11_ENABLE";

            [global::Android.Runtime.Register("CODE_11_LENGTH1")]
            public const string Code11Length1 = (string)"CODE_11_LENGTH1";

            [global::Android.Runtime.Register("CODE_11_LENGTH2")]
            public const string Code11Length2 = (string)"CODE_11_LENGTH2";

            [global::Android.Runtime.Register("CODE_11_TRANSMIT_CHECK_DIGIT")]
            public const string Code11TransmitCheckDigit = (string)"CODE_11_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("CODE_128_ENABLE")]
            public const string Code128Enable = (string)"CODE_128_ENABLE";

            /// <summary>
            /// The value has the hyphenated GS1-128 and the Register name has an underscore, as in
            /// the class block.
            /// </summary>
            [global::Android.Runtime.Register("CODE_128_GS1_128")]
            public const string Code128Gs1128 = (string)"CODE_128_GS1-128";

            [global::Android.Runtime.Register("CODE_128_ISBT_128")]
            public const string Code128Isbt128 = (string)"CODE_128_ISBT_128";

            [global::Android.Runtime.Register("CODE_128_LENGTH1")]
            public const string Code128Length1 = (string)"CODE_128_LENGTH1";

            [global::Android.Runtime.Register("CODE_128_LENGTH2")]
            public const string Code128Length2 = (string)"CODE_128_LENGTH2";

            [global::Android.Runtime.Register("CODE_32_ENABLE")]
            public const string Code32Enable = (string)"CODE_32_ENABLE";

            [global::Android.Runtime.Register("CODE_32_PREFIX")]
            public const string Code32Prefix = (string)"CODE_32_PREFIX";

            [global::Android.Runtime.Register("CODE_39_CHECK_DIGIT_VERIFICATION")]
            public const string Code39CheckDigitVerification = (string)"CODE_39_CHECK_DIGIT_VERIFICATION";

            [global::Android.Runtime.Register("CODE_39_ENABLE")]
            public const string Code39Enable = (string)"CODE_39_ENABLE";

            [global::Android.Runtime.Register("CODE_39_FULL_ASCII_CONVERSION")]
            public const string Code39FullAsciiConversion = (string)"CODE_39_FULL_ASCII_CONVERSION";

            [global::Android.Runtime.Register("CODE_39_LENGTH1")]
            public const string Code39Length1 = (string)"CODE_39_LENGTH1";

            [global::Android.Runtime.Register("CODE_39_LENGTH2")]
            public const string Code39Length2 = (string)"CODE_39_LENGTH2";

            [global::Android.Runtime.Register("CODE_39_TRANSMIT_CHECK_DIGIT")]
            public const string Code39TransmitCheckDigit = (string)"CODE_39_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("CODE_93_ENABLE")]
            public const string Code93Enable = (string)"CODE_93_ENABLE";

            [global::Android.Runtime.Register("CODE_93_LENGTH1")]
            public const string Code93Length1 = (string)"CODE_93_LENGTH1";

            [global::Android.Runtime.Register("CODE_93_LENGTH2")]
            public const string Code93Length2 = (string)"CODE_93_LENGTH2";

            [global::Android.Runtime.Register("COMPOSITE_CC_AB_ENABLE")]
            public const string CompositeCcAbEnable = (string)"COMPOSITE_CC_AB_ENABLE";

            [global::Android.Runtime.Register("COMPOSITE_CC_C_ENABLE")]
            public const string CompositeCcCEnable = (string)"COMPOSITE_CC_C_ENABLE";

            /// <summary>
            /// COMPOSITE_TLC-39_ENABLE keeps its inner hyphen in the interface too.
            /// </summary>
            [global::Android.Runtime.Register("COMPOSITE_TLC_39_ENABLE")]
            public const string CompositeTlc39Enable = (string)"COMPOSITE_TLC-39_ENABLE";

            [global::Android.Runtime.Register("CONTINUOUS_DECODE_INTERVAL")]
            public const string ContinuousDecodeInterval = (string)"CONTINUOUS_DECODE_INTERVAL";

            [global::Android.Runtime.Register("COUPON_REPORT")]
            public const string CouponReport = (string)"COUPON_REPORT";

            [global::Android.Runtime.Register("DATA_MATRIX_ENABLE")]
            public const string DataMatrixEnable = (string)"DATA_MATRIX_ENABLE";

            [global::Android.Runtime.Register("DATA_MATRIX_INVERSE")]
            public const string DataMatrixInverse = (string)"DATA_MATRIX_INVERSE";

            [global::Android.Runtime.Register("DATA_MATRIX_LENGTH1")]
            public const string DataMatrixLength1 = (string)"DATA_MATRIX_LENGTH1";

            [global::Android.Runtime.Register("DATA_MATRIX_LENGTH2")]
            public const string DataMatrixLength2 = (string)"DATA_MATRIX_LENGTH2";

            [global::Android.Runtime.Register("DECODE_ILLUM_POWER_LEVEL")]
            public const string DecodeIllumPowerLevel = (string)"DECODE_ILLUM_POWER_LEVEL";

            [global::Android.Runtime.Register("DECODE_MIRROR_IMAGE")]
            public const string DecodeMirrorImage = (string)"DECODE_MIRROR_IMAGE";

            [global::Android.Runtime.Register("DECODE_OUTPUT_MODE")]
            public const string DecodeOutputMode = (string)"DECODE_OUTPUT_MODE";

            [global::Android.Runtime.Register("DECODE_PICKLIST_MODE")]
            public const string DecodePicklistMode = (string)"DECODE_PICKLIST_MODE";

            [global::Android.Runtime.Register("DECODE_SAME_CODE_TIMEOUT")]
            public const string DecodeSameCodeTimeout = (string)"DECODE_SAME_CODE_TIMEOUT";

            [global::Android.Runtime.Register("DECODE_UPC_EAN_JAN_SUPPLEMENTALS")]
            public const string DecodeUpcEanJanSupplementals = (string)"DECODE_UPC_EAN_JAN_SUPPLEMENTALS";

            [global::Android.Runtime.Register("DELETE_NONPRINT_CHAR")]
            public const string DeleteNonprintChar = (string)"DELETE_NONPRINT_CHAR";

            [global::Android.Runtime.Register("DISCRETE_2_OF_5_ENABLE")]
            public const string Discrete2Of5Enable = (string)"DISCRETE_2_OF_5_ENABLE";

            [global::Android.Runtime.Register("DISCRETE_2_OF_5_LENGTH1")]
            public const string Discrete2Of5Length1 = (string)"DISCRETE_2_OF_5_LENGTH1";

            [global::Android.Runtime.Register("DISCRETE_2_OF_5_LENGTH2")]
            public const string Discrete2Of5Length2 = (string)"DISCRETE_2_OF_5_LENGTH2";

            [global::Android.Runtime.Register("DOTCODE_ENABLE")]
            public const string DotcodeEnable = (string)"DOTCODE_ENABLE";

            [global::Android.Runtime.Register("DOTCODE_INVERSE")]
            public const string DotcodeInverse = (string)"DOTCODE_INVERSE";

            [global::Android.Runtime.Register("DOTCODE_MIRROR")]
            public const string DotcodeMirror = (string)"DOTCODE_MIRROR";

            [global::Android.Runtime.Register("DOTCODE_PRIORITIZE")]
            public const string DotcodePrioritize = (string)"DOTCODE_PRIORITIZE";

            /// <summary>
            /// The EAN-13 keys in the interface keep the hyphen after EAN.
            /// </summary>
            [global::Android.Runtime.Register("EAN_13_BOOKLAND_EAN")]
            public const string Ean13BooklandEan = (string)"EAN-13_BOOKLAND_EAN";

            [global::Android.Runtime.Register("EAN_13_BOOKLAND_ISBN_FORMAT")]
            public const string Ean13BooklandIsbnFormat = (string)"EAN-13_BOOKLAND_ISBN_FORMAT";

            [global::Android.Runtime.Register("EAN_13_ENABLE")]
            public const string Ean13Enable = (string)"EAN-13_ENABLE";

            [global::Android.Runtime.Register("EAN_13_TRANSMIT_CHECK_DIGIT")]
            public const string Ean13TransmitCheckDigit = (string)"EAN-13_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// This key has the same EAN-8 hyphen plus trailing EAN13 mix as in the class.
            /// </summary>
            [global::Android.Runtime.Register("EAN_8_CONVERT_TO_EAN13")]
            public const string Ean8ConvertToEan13 = (string)"EAN-8_CONVERT_TO_EAN13";

            [global::Android.Runtime.Register("EAN_8_ENABLE")]
            public const string Ean8Enable = (string)"EAN-8_ENABLE";

            [global::Android.Runtime.Register("EAN_8_TRANSMIT_CHECK_DIGIT")]
            public const string Ean8TransmitCheckDigit = (string)"EAN-8_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("EMUL_EAN128")]
            public const string EmulEan128 = (string)"EMUL_EAN128";

            /// <summary>
            /// This constant hides the nested EncodingFormat class within IParamKey.
            /// </summary>
            [global::Android.Runtime.Register("ENCODING_FORMAT")]
            public const string EncodingFormat = (string)"ENCODING_FORMAT";

            [global::Android.Runtime.Register("ESCAPE_CHARACTERS")]
            public const string EscapeCharacters = (string)"ESCAPE_CHARACTERS";

            [global::Android.Runtime.Register("FULL_READ_MODE")]
            public const string FullReadMode = (string)"FULL_READ_MODE";

            [global::Android.Runtime.Register("FUZZY_1D_PROCESSING")]
            public const string Fuzzy1dProcessing = (string)"FUZZY_1D_PROCESSING";

            [global::Android.Runtime.Register("GRID_MATRIX_ENABLE")]
            public const string GridMatrixEnable = (string)"GRID_MATRIX_ENABLE";

            [global::Android.Runtime.Register("GRID_MATRIX_INVERSE")]
            public const string GridMatrixInverse = (string)"GRID_MATRIX_INVERSE";

            [global::Android.Runtime.Register("GRID_MATRIX_MIRROR")]
            public const string GridMatrixMirror = (string)"GRID_MATRIX_MIRROR";

            /// <summary>
            /// Hyphen before 14, matching the class value.
            /// </summary>
            [global::Android.Runtime.Register("GS1_DATABAR_14_ENABLE")]
            public const string Gs1Databar14Enable = (string)"GS1_DATABAR-14_ENABLE";

            [global::Android.Runtime.Register("GS1_DATABAR_14_LIMITED_ENABLE")]
            public const string Gs1Databar14LimitedEnable = (string)"GS1_DATABAR-14_LIMITED_ENABLE";

            [global::Android.Runtime.Register("GS1_DATABAR_CONVERT_TO_UPC_EAN")]
            public const string Gs1DatabarConvertToUpcEan = (string)"GS1_DATABAR_CONVERT_TO_UPC_EAN";

            [global::Android.Runtime.Register("GS1_EXPANDED_ENABLE")]
            public const string Gs1ExpandedEnable = (string)"GS1_EXPANDED_ENABLE";

            [global::Android.Runtime.Register("GS1_EXPANDED_LENGTH1")]
            public const string Gs1ExpandedLength1 = (string)"GS1_EXPANDED_LENGTH1";

            [global::Android.Runtime.Register("GS1_EXPANDED_LENGTH2")]
            public const string Gs1ExpandedLength2 = (string)"GS1_EXPANDED_LENGTH2";

            [global::Android.Runtime.Register("GS1_QR_CODE_ENABLE")]
            public const string Gs1QrCodeEnable = (string)"GS1_QR_CODE_ENABLE";

            [global::Android.Runtime.Register("HAN_XIN_ENABLE")]
            public const string HanXinEnable = (string)"HAN_XIN_ENABLE";

            [global::Android.Runtime.Register("HAN_XIN_INVERSE")]
            public const string HanXinInverse = (string)"HAN_XIN_INVERSE";

            [global::Android.Runtime.Register("INTERCHARACTER_GAP_SIZE")]
            public const string IntercharacterGapSize = (string)"INTERCHARACTER_GAP_SIZE";

            [global::Android.Runtime.Register("INTERLEAVED_2_OF_5_ENABLE")]
            public const string Interleaved2Of5Enable = (string)"INTERLEAVED_2_OF_5_ENABLE";

            [global::Android.Runtime.Register("INVERSE_1D")]
            public const string Inverse1d = (string)"INVERSE_1D";

            /// <summary>
            /// ISSN_EAN_EN is shortened to EN here as well.
            /// </summary>
            [global::Android.Runtime.Register("ISSN_EAN_EN")]
            public const string IssnEanEn = (string)"ISSN_EAN_EN";

            [global::Android.Runtime.Register("I_2_OF_5_CHECK_DIGIT_VERIFICATION")]
            public const string I2Of5CheckDigitVerification = (string)"I_2_OF_5_CHECK_DIGIT_VERIFICATION";

            [global::Android.Runtime.Register("I_2_OF_5_CONVERT_TO_EAN13")]
            public const string I2Of5ConvertToEan13 = (string)"I_2_OF_5_CONVERT_TO_EAN13";

            [global::Android.Runtime.Register("I_2_OF_5_LENGTH1")]
            public const string I2Of5Length1 = (string)"I_2_OF_5_LENGTH1";

            [global::Android.Runtime.Register("I_2_OF_5_LENGTH2")]
            public const string I2Of5Length2 = (string)"I_2_OF_5_LENGTH2";

            [global::Android.Runtime.Register("I_2_OF_5_TRANSMIT_CHECK_DIGIT")]
            public const string I2Of5TransmitCheckDigit = (string)"I_2_OF_5_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("JAPAN_POSTAL_ENABLE")]
            public const string JapanPostalEnable = (string)"JAPAN_POSTAL_ENABLE";

            [global::Android.Runtime.Register("K35_ENABLE")]
            public const string K35Enable = (string)"K35_ENABLE";

            [global::Android.Runtime.Register("KEYBOARD_OUTPUT_TYPE")]
            public const string KeyboardOutputType = (string)"KEYBOARD_OUTPUT_TYPE";

            [global::Android.Runtime.Register("LINKED_QR_MODE")]
            public const string LinkedQrMode = (string)"LINKED_QR_MODE";

            [global::Android.Runtime.Register("MATRIX_25_REDUN")]
            public const string Matrix25Redun = (string)"MATRIX_25_REDUN";

            [global::Android.Runtime.Register("MATRIX_2_OF_5_CHECK_DIGIT_VERIFICATION")]
            public const string Matrix2Of5CheckDigitVerification = (string)"MATRIX_2_OF_5_CHECK_DIGIT_VERIFICATION";

            [global::Android.Runtime.Register("MATRIX_2_OF_5_ENABLE")]
            public const string Matrix2Of5Enable = (string)"MATRIX_2_OF_5_ENABLE";

            [global::Android.Runtime.Register("MATRIX_2_OF_5_LENGTH1")]
            public const string Matrix2Of5Length1 = (string)"MATRIX_2_OF_5_LENGTH1";

            [global::Android.Runtime.Register("MATRIX_2_OF_5_LENGTH2")]
            public const string Matrix2Of5Length2 = (string)"MATRIX_2_OF_5_LENGTH2";

            [global::Android.Runtime.Register("MATRIX_2_OF_5_TRANSMIT_CHECK_DIGIT")]
            public const string Matrix2Of5TransmitCheckDigit = (string)"MATRIX_2_OF_5_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("MAXICODE_ENABLE")]
            public const string MaxicodeEnable = (string)"MAXICODE_ENABLE";

            [global::Android.Runtime.Register("MICROPDF417_ENABLE")]
            public const string Micropdf417Enable = (string)"MICROPDF417_ENABLE";

            [global::Android.Runtime.Register("MICROQR_ENABLE")]
            public const string MicroqrEnable = (string)"MICROQR_ENABLE";

            [global::Android.Runtime.Register("MSI_CHECK_DIGITS")]
            public const string MsiCheckDigits = (string)"MSI_CHECK_DIGITS";

            [global::Android.Runtime.Register("MSI_CHECK_DIGIT_ALGORITHM")]
            public const string MsiCheckDigitAlgorithm = (string)"MSI_CHECK_DIGIT_ALGORITHM";

            [global::Android.Runtime.Register("MSI_ENABLE")]
            public const string MsiEnable = (string)"MSI_ENABLE";

            [global::Android.Runtime.Register("MSI_LENGTH1")]
            public const string MsiLength1 = (string)"MSI_LENGTH1";

            [global::Android.Runtime.Register("MSI_LENGTH2")]
            public const string MsiLength2 = (string)"MSI_LENGTH2";

            [global::Android.Runtime.Register("MSI_TRANSMIT_CHECK_DIGIT")]
            public const string MsiTransmitCheckDigit = (string)"MSI_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("MULTI_DECODE_MODE")]
            public const string MultiDecodeMode = (string)"MULTI_DECODE_MODE";

            [global::Android.Runtime.Register("NETHERLANDS_KIX_CODE_ENABLE")]
            public const string NetherlandsKixCodeEnable = (string)"NETHERLANDS_KIX_CODE_ENABLE";

            [global::Android.Runtime.Register("OCR_MODE")]
            public const string OcrMode = (string)"OCR_MODE";

            [global::Android.Runtime.Register("OCR_TEMPLATE")]
            public const string OcrTemplate = (string)"OCR_TEMPLATE";

            [global::Android.Runtime.Register("PDF417_ENABLE")]
            public const string Pdf417Enable = (string)"PDF417_ENABLE";

            [global::Android.Runtime.Register("PHONE_DISPLAY_MODE")]
            public const string PhoneDisplayMode = (string)"PHONE_DISPLAY_MODE";

            [global::Android.Runtime.Register("QR_CODE_ENABLE")]
            public const string QrCodeEnable = (string)"QR_CODE_ENABLE";

            [global::Android.Runtime.Register("QR_CODE_INVERSE")]
            public const string QrCodeInverse = (string)"QR_CODE_INVERSE";

            [global::Android.Runtime.Register("QUIET_ZONE_LEVEL")]
            public const string QuietZoneLevel = (string)"QUIET_ZONE_LEVEL";

            [global::Android.Runtime.Register("REDUNDANCY_LEVEL")]
            public const string RedundancyLevel = (string)"REDUNDANCY_LEVEL";

            [global::Android.Runtime.Register("SCANNER_BEEP_ENABLE")]
            public const string ScannerBeepEnable = (string)"SCANNER_BEEP_ENABLE";

            [global::Android.Runtime.Register("SCANNER_INDICATOR_ENABLE")]
            public const string ScannerIndicatorEnable = (string)"SCANNER_INDICATOR_ENABLE";

            [global::Android.Runtime.Register("SCANNER_MODES")]
            public const string ScannerModes = (string)"SCANNER_MODES";

            [global::Android.Runtime.Register("SCANNER_VIBRATE_ENABLE")]
            public const string ScannerVibrateEnable = (string)"SCANNER_VIBRATE_ENABLE";

            [global::Android.Runtime.Register("SCAN_LOCK")]
            public const string ScanLock = (string)"SCAN_LOCK";

            [global::Android.Runtime.Register("TRANSMIT_CODE_ID")]
            public const string TransmitCodeId = (string)"TRANSMIT_CODE_ID";

            [global::Android.Runtime.Register("TRIOPTIC_CODE_39_ENABLE")]
            public const string TriopticCode39Enable = (string)"TRIOPTIC_CODE_39_ENABLE";

            [global::Android.Runtime.Register("UCC_COUPON_EXTENDED_CODE")]
            public const string UccCouponExtendedCode = (string)"UCC_COUPON_EXTENDED_CODE";

            [global::Android.Runtime.Register("UK_POSTAL_ENABLE")]
            public const string UkPostalEnable = (string)"UK_POSTAL_ENABLE";

            [global::Android.Runtime.Register("UK_POSTAL_TRANSMIT_CHECK_DIGIT")]
            public const string UkPostalTransmitCheckDigit = (string)"UK_POSTAL_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// UPC-A_CONVERT_TO_EAN13 is spelled the same way as in the class.
            /// </summary>
            [global::Android.Runtime.Register("UPC_A_CONVERT_TO_EAN13")]
            public const string UpcAConvertToEan13 = (string)"UPC-A_CONVERT_TO_EAN13";

            [global::Android.Runtime.Register("UPC_A_ENABLE")]
            public const string UpcAEnable = (string)"UPC-A_ENABLE";

            [global::Android.Runtime.Register("UPC_A_PREAMBLE")]
            public const string UpcAPreamble = (string)"UPC-A_PREAMBLE";

            [global::Android.Runtime.Register("UPC_A_TRANSMIT_CHECK_DIGIT")]
            public const string UpcATransmitCheckDigit = (string)"UPC-A_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("UPC_COMPOSITE")]
            public const string UpcComposite = (string)"UPC_COMPOSITE";

            /// <summary>
            /// UPC-E1_CONVERT_TO_UPC-A, hyphenated at both ends.
            /// </summary>
            [global::Android.Runtime.Register("UPC_E1_CONVERT_TO_UPC_A")]
            public const string UpcE1ConvertToUpcA = (string)"UPC-E1_CONVERT_TO_UPC-A";

            [global::Android.Runtime.Register("UPC_E1_ENABLE")]
            public const string UpcE1Enable = (string)"UPC-E1_ENABLE";

            [global::Android.Runtime.Register("UPC_E1_PREAMBLE")]
            public const string UpcE1Preamble = (string)"UPC-E1_PREAMBLE";

            [global::Android.Runtime.Register("UPC_E1_TRANSMIT_CHECK_DIGIT")]
            public const string UpcE1TransmitCheckDigit = (string)"UPC-E1_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// In the interface UPC_EAN_SECURITY_LEVEL comes before the UPC-E keys, while the class
            /// lists it after them. Declaration order has no effect on any value.
            /// </summary>
            [global::Android.Runtime.Register("UPC_EAN_SECURITY_LEVEL")]
            public const string UpcEanSecurityLevel = (string)"UPC_EAN_SECURITY_LEVEL";

            [global::Android.Runtime.Register("UPC_E_CONVERT_TO_UPC_A")]
            public const string UpcEConvertToUpcA = (string)"UPC-E_CONVERT_TO_UPC-A";

            [global::Android.Runtime.Register("UPC_E_ENABLE")]
            public const string UpcEEnable = (string)"UPC-E_ENABLE";

            [global::Android.Runtime.Register("UPC_E_PREAMBLE")]
            public const string UpcEPreamble = (string)"UPC-E_PREAMBLE";

            [global::Android.Runtime.Register("UPC_E_TRANSMIT_CHECK_DIGIT")]
            public const string UpcETransmitCheckDigit = (string)"UPC-E_TRANSMIT_CHECK_DIGIT";

            [global::Android.Runtime.Register("UPU_FICS_POSTAL_ENABLE")]
            public const string UpuFicsPostalEnable = (string)"UPU_FICS_POSTAL_ENABLE";

            [global::Android.Runtime.Register("USPS_4_STATE_CUSTOM_ENABLE")]
            public const string Usps4StateCustomEnable = (string)"USPS_4_STATE_CUSTOM_ENABLE";

            [global::Android.Runtime.Register("US_PLANET_ENABLE")]
            public const string UsPlanetEnable = (string)"US_PLANET_ENABLE";

            [global::Android.Runtime.Register("US_POSTAL_TRANSMIT_CHECK_DIGIT")]
            public const string UsPostalTransmitCheckDigit = (string)"US_POSTAL_TRANSMIT_CHECK_DIGIT";

            /// <summary>
            /// Last key of the interface. A key added to one block is not seen through the other,
            /// so class and interface must be edited together.
            /// </summary>
            [global::Android.Runtime.Register("US_POSTNET_ENABLE")]
            public const string UsPostnetEnable = (string)"US_POSTNET_ENABLE";
        }

        /// <summary>
        /// Constant holder for ScannerConstant$ResultCode. Success is 0 and every other value is
        /// negative, from -1 down to -6 with none skipped.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ResultCode", DoNotGenerateAcw = true)]
        public abstract class ResultCode : global::Java.Lang.Object
        {
            /// <summary>
            /// ErrDeviceBase is -2, the Err value closest to zero.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.ErrDeviceBase'. This class will be removed in a future release.")]
            [Register("ERR_DEVICE_BASE")]
            public const int ErrDeviceBase = -2;

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.ErrNoInfo'. This class will be removed in a future release.")]
            [Register("ERR_NO_INFO")]
            public const int ErrNoInfo = -4;

            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.ErrNoPermission'. This class will be removed in a future release.")]
            [Register("ERR_NO_PERMISSION")]
            public const int ErrNoPermission = -5;

            /// <summary>
            /// ErrParameterError is -3, declared after -4 and -5 because the order is alphabetical.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.ErrParameterError'. This class will be removed in a future release.")]
            [Register("ERR_PARAMETER_ERROR")]
            public const int ErrParameterError = -3;

            /// <summary>
            /// ErrTimeout, -6, is the most negative value.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.ErrTimeout'. This class will be removed in a future release.")]
            [Register("ERR_TIMEOUT")]
            public const int ErrTimeout = -6;

            /// <summary>
            /// None is -1, negative like the errors but without the Err prefix. A test such as code
            /// &lt; 0 groups None with the failures, while code == Success separates 0 from all six
            /// others.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.None'. This class will be removed in a future release.")]
            [Register("NONE")]
            public const int None = -1;

            /// <summary>
            /// Success, 0, is also default(int), so an int result that was never assigned compares
            /// equal to Success.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IResultCode.Success'. This class will be removed in a future release.")]
            [Register("SUCCESS")]
            public const int Success = 0;

            internal ResultCode()
            {
            }
        }

        /// <summary>
        /// Invoker for ResultCode references, built and disposed the same way as the others.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ResultCode", DoNotGenerateAcw = true)]
        internal class IResultCodeInvoker : Java.Lang.Object, IResultCode
        {
            nint class_ref;

            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Typed factory for IResultCode, with the same handle ownership rule as the other
            /// GetObject methods.
            /// </summary>
            public static IResultCode GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IResultCode>(handle, transfer);
            }

            /// <summary>
            /// The error text names ScannerConstant.ResultCode, matching the JNI name in _members.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.ResultCode"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The validated handle is attached first, then the class reference is promoted to
            /// global and the local copy deleted.
            /// </summary>
            public IResultCodeInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// Static member table for ScannerConstant$ResultCode.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$ResultCode", typeof(IResultCodeInvoker));
        }

        /// <summary>
        /// Interface twin of ResultCode with the same seven values.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ResultCode", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IResultCodeInvoker")]
        public interface IResultCode : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Negative literals are written as (int)-2; the cast applies to an already negative
            /// int and changes nothing.
            /// </summary>
            [global::Android.Runtime.Register("ERR_DEVICE_BASE")]
            public const int ErrDeviceBase = (int)-2;

            [global::Android.Runtime.Register("ERR_NO_INFO")]
            public const int ErrNoInfo = (int)-4;

            [global::Android.Runtime.Register("ERR_NO_PERMISSION")]
            public const int ErrNoPermission = (int)-5;

            [global::Android.Runtime.Register("ERR_PARAMETER_ERROR")]
            public const int ErrParameterError = (int)-3;

            [global::Android.Runtime.Register("ERR_TIMEOUT")]
            public const int ErrTimeout = (int)-6;

            /// <summary>
            /// None is -1, the same as the class constant.
            /// </summary>
            [global::Android.Runtime.Register("NONE")]
            public const int None = (int)-1;

            /// <summary>
            /// Success is 0, the only non-negative result value.
            /// </summary>
            [global::Android.Runtime.Register("SUCCESS")]
            public const int Success = (int)0;
        }

        /// <summary>
        /// Constant holder for ScannerConstant$ScannerMode, with three values from 0 to 2.
        /// </summary>
        [Obsolete("Use the 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IScannerMode' type. This class will be removed in a future release.")]
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ScannerMode", DoNotGenerateAcw = true)]
        public abstract class ScannerMode : global::Java.Lang.Object
        {
            /// <summary>
            /// ModeAuto is 1.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IScannerMode.ModeAuto'. This class will be removed in a future release.")]
            [Register("MODE_AUTO")]
            public const int ModeAuto = (int)1;

            /// <summary>
            /// ModeContinue, 2, is the highest.
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IScannerMode.ModeContinue'. This class will be removed in a future release.")]
            [Register("MODE_CONTINUE")]
            public const int ModeContinue = (int)2;

            /// <summary>
            /// ModeHand is 0 and therefore also default(int).
            /// </summary>
            [Obsolete("Use 'Com.Pelrodex.Hdms.Configuration.IScannerConstant.IScannerMode.ModeHand'. This class will be removed in a future release.")]
            [Register("MODE_HAND")]
            public const int ModeHand = (int)0;

            internal ScannerMode()
            {
            }
        }

        /// <summary>
        /// Invoker for ScannerMode references, the last of the seven invokers and built the same
        /// way.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ScannerMode", DoNotGenerateAcw = true)]
        internal class IScannerModeInvoker : Java.Lang.Object, IScannerMode
        {
            nint class_ref;

            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IScannerMode GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                // Returns IScannerMode for a raw handle, following transfer for ownership.
                return global::Java.Lang.Object.GetObject<IScannerMode>(handle, transfer);
            }

            /// <summary>
            /// Rejects any handle whose object is not a ScannerMode or subclass before construction
            /// continues.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                                                global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.pelrodex.hdms.configuration.ScannerConstant.ScannerMode"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != global::System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = global::System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate, then the base constructor, then the class reference: the same order as in
            /// the other invokers.
            /// </summary>
            public IScannerModeInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                var c = global::Android.Runtime.JNIEnv.GetObjectClass(Handle); class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(c); global::Android.Runtime.JNIEnv.DeleteLocalRef(c);
            }

            /// <summary>
            /// Static member table for ScannerConstant$ScannerMode.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pelrodex/hdms/configuration/ScannerConstant$ScannerMode", typeof(IScannerModeInvoker));
        }

        /// <summary>
        /// Interface twin of ScannerMode, whose values must stay equal to the class constants.
        /// </summary>
        [Register("com/pelrodex/hdms/configuration/ScannerConstant$ScannerMode", "", "Com.Pelrodex.Hdms.Configuration.IScannerConstant/IScannerModeInvoker")]
        public interface IScannerMode : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            [global::Android.Runtime.Register("MODE_AUTO")]
            public const int ModeAuto = (int)1;

            [global::Android.Runtime.Register("MODE_CONTINUE")]
            public const int ModeContinue = (int)2;

            /// <summary>
            /// ModeHand, 0, is declared last though it is the smallest value.
            /// </summary>
            [global::Android.Runtime.Register("MODE_HAND")]
            public const int ModeHand = (int)0;
        }
    }

}
