/*
 * Binds the Java FrameCaptureConfiguration property group into C#, exposing five settings held in
 * Java fields. Enable and Storage are Boolean properties, FilePath is a text property, and Format
 * and Mode are enum properties. Reads and writes pass through the static _members table by field
 * name and signature. Each read therefore reflects the Java field at that moment, and each write
 * replaces the property object stored there. The public constructor builds the Java object from a
 * property getter; the protected one wraps one that already exists.
 */
using System;
using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;

using Com.Android.Decode.Configuration;

namespace Com.Android.Decode.Configuration
{
    [Register ("com/android/decode/configuration/FrameCaptureConfiguration", DoNotGenerateAcw = true)]
    public class FrameCaptureConfiguration : PropertyGroup
    {
        /// <summary>
        /// Created once for the type and shared by all members below. It resolves names against the
        /// Java class given here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/FrameCaptureConfiguration", typeof (FrameCaptureConfiguration));

        [Register ("enable")]
        public BooleanProperty Enable {
            get {
                // The key pairs the field name enable with the BooleanProperty signature. The
                // local reference read through JNI is owned by the returned wrapper.
                return Java.Lang.Object.GetObject<BooleanProperty> (_members.InstanceFields.GetObjectValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value becomes IntPtr.Zero, which writes Java null into the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("enable.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // Released in finally so a failed SetValue does not leak the temporary local
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("filePath")]
        public TextProperty FilePath {
            get {
                // FilePath is typed TextProperty, so its key carries that signature instead of the
                // Boolean one.
                return Java.Lang.Object.GetObject<TextProperty> (_members.InstanceFields.GetObjectValue ("filePath.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Writes a new TextProperty object into the field, replacing the one that was
                    // there.
                    _members.InstanceFields.SetValue ("filePath.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("format")]
        public EnumProperty Format {
            get {
                // Format holds an EnumProperty object, and the signature in the key has to name
                // that type for the lookup to succeed.
                return Java.Lang.Object.GetObject<EnumProperty> (_members.InstanceFields.GetObjectValue ("format.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Assigning here swaps the whole EnumProperty object in the Java field; it
                    // does not change the value held by the previous one.
                    _members.InstanceFields.SetValue ("format.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("mode")]
        public EnumProperty Mode {
            get {
                // Mode is read from its own Java field, separate from Format, though it has the
                // same EnumProperty type.
                return Java.Lang.Object.GetObject<EnumProperty> (_members.InstanceFields.GetObjectValue ("mode.Lcom/android/device/configuration/EnumProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("mode.Lcom/android/device/configuration/EnumProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("storage")]
        public BooleanProperty Storage {
            get {
                // Storage is the second Boolean setting; its read follows the same ownership rule
                // as Enable.
                return Java.Lang.Object.GetObject<BooleanProperty> (_members.InstanceFields.GetObjectValue ("storage.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The local reference made by ToLocalJniHandle is marked Invalid here, so only
                    // the finally below deletes it.
                    _members.InstanceFields.SetValue ("storage.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Returns the JNI class handle from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Takes an existing Java reference, with the ownership mode deciding whether this peer
        /// adopts it.
        /// </summary>
        protected FrameCaptureConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe FrameCaptureConfiguration (IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base has already attached a Java object, creating another would orphan it, so
            // the constructor returns.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // One argument slot on the stack holds p0's handle, or IntPtr.Zero for null.
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // GetType() lets a managed subclass be created in place of this exact class.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), args);
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs only after SetHandle, so the Java constructor executes with this peer
                // already bound to the new object.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, args);
            } finally {
                // Keeps p0 alive until the JNI work that uses its handle is complete.
                GC.KeepAlive (p0);
            }
        }
    }
}
