/*
 * Gives C# access to a Java Formatting property group with four settings: the text fields
 * labelPrefix, labelSuffix and regexpEdit, and the Boolean regexpEnable. Every accessor follows
 * one pattern. A getter reads the Java field through the shared _members table and wraps the local
 * reference it gets back; a setter passes a temporary local reference and deletes it afterwards.
 * Instances come either from the public constructor, which creates the Java object around a
 * property getter, or from the protected one, which binds an existing Java object.
 */
using System;
using Android.Runtime;
using Com.Android.Device.Configuration;
using Java.Interop;

using Com.Android.Decode.Configuration;

namespace Com.Android.Decode.Configuration
{
    [Register ("com/android/decode/configuration/Formatting", DoNotGenerateAcw = true)]
    public class Formatting : PropertyGroup
    {
        /// <summary>
        /// Static and shared by all instances. Lookups through it target the Java class named here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/decode/configuration/Formatting", typeof (Formatting));

        [Register ("labelPrefix")]
        public TextProperty LabelPrefix {
            get {
                // Each read crosses into Java. The wrapper returned owns the local reference
                // handed over by TransferLocalRef.
                return Java.Lang.Object.GetObject<TextProperty> (_members.InstanceFields.GetObjectValue ("labelPrefix.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Assigning null gives IntPtr.Zero here, which clears the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("labelPrefix.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // Deleting the reference in finally keeps local references from piling up when
                    // this setter is called many times before control returns to Java.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("labelSuffix")]
        public TextProperty LabelSuffix {
            get {
                // The same pattern as LabelPrefix applies, keyed on the labelSuffix field with the
                // TextProperty signature.
                return Java.Lang.Object.GetObject<TextProperty> (_members.InstanceFields.GetObjectValue ("labelSuffix.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("labelSuffix.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("regexpEdit")]
        public TextProperty RegexpEdit {
            get {
                // Reads regexpEdit as a TextProperty. Whether it is applied depends on the code
                // that reads it together with RegexpEnable, which is not part of this type.
                return Java.Lang.Object.GetObject<TextProperty> (_members.InstanceFields.GetObjectValue ("regexpEdit.Lcom/android/device/configuration/TextProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("regexpEdit.Lcom/android/device/configuration/TextProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("regexpEnable")]
        public BooleanProperty RegexpEnable {
            get {
                // Unlike the three text settings above, this field is typed BooleanProperty, and
                // the key's signature has to say so.
                return Java.Lang.Object.GetObject<BooleanProperty> (_members.InstanceFields.GetObjectValue ("regexpEnable.Lcom/android/device/configuration/BooleanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Replaces the property object held in the Java field. It does not change the
                    // value inside the object that was there before.
                    _members.InstanceFields.SetValue ("regexpEnable.Lcom/android/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The JNI class handle held by _members, exposed to other code in this assembly.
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
        /// Used by the runtime to wrap a Formatting object created on the Java side.
        /// </summary>
        protected Formatting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/android/device/configuration/PropertyGetter;)V", "")]
        public unsafe Formatting (IPropertyGetter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns at once when a Java object is already bound to this instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // Passes p0's handle as the only argument, or a Java null when p0 is null. A
                // non-null p0 must be a Java.Lang.Object for the cast to succeed.
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", GetType (), args);
                // With TransferLocalRef the peer takes over the local reference from
                // StartCreateInstance, so created must not be deleted elsewhere.
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/android/device/configuration/PropertyGetter;)V", this, args);
            } finally {
                // Prevents p0 from being collected before the constructor call that reads its
                // handle has finished.
                GC.KeepAlive (p0);
            }
        }
    }
}
