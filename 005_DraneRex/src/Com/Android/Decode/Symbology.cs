/*
 * Exposes the constants of the Java enum com/android/decode/Symbology to managed code and converts
 * between those constants and ints or names. Each static property reads one Java static field by a
 * "NAME.Ltype;" key through the shared _members table and wraps the reference it gets back.
 * Nothing is cached on the managed side, so every read is a JNI call. FromOrdinal and
 * FromPropertyID map an int to a constant, ToPropertyID maps a constant to an int, ValueOf looks a
 * constant up by its Java name, and Values returns them all. The only constructor is internal, so
 * managed code can only receive constants that already exist in Java.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Android.Decode
{
    [Register("com/android/decode/Symbology", DoNotGenerateAcw = true)]
    public sealed class Symbology : Java.Lang.Enum
    {
        /// <summary>
        /// Shared lookup table for the Java enum class. Every field and method key below is
        /// resolved against it and must use the Java spelling, not the managed property name.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/android/decode/Symbology", typeof(Symbology));

        /// <summary>
        /// AZTEC
        /// </summary>
        [Register("AZTEC")]
        public static global::Com.Android.Decode.Symbology Aztec
        {
            // Static read, so it needs no instance. Each access asks Java for the AZTEC field
            // again instead of keeping the result.
            get
            {
                // TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
                // so it is not left to pile up.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("AZTEC.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// CODABAR
        /// </summary>
        [Register("CODABAR")]
        public static global::Com.Android.Decode.Symbology Codabar
        {
            get
            {
                // Key format is field name, a dot, then the field's type descriptor. A wrong name
                // or descriptor makes the Java field lookup fail.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("CODABAR.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// CODE128
        /// </summary>
        [Register("CODE128")]
        public static global::Com.Android.Decode.Symbology Code128
        {
            // Java enum constants are single instances, so every read of CODE128 refers to the
            // same Java object even though each read makes a JNI call.
            get
            {
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("CODE128.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// CODE32
        /// </summary>
        [Register("CODE32")]
        public static global::Com.Android.Decode.Symbology Code32
        {
            get
            {
                // Code32 and the Java field CODE32 differ only in case, and the key must keep the
                // Java form.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("CODE32.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// CODE39
        /// </summary>
        [Register("CODE39")]
        public static global::Com.Android.Decode.Symbology Code39
        {
            get
            {
                // When reading this in a loop, keep the result in a local, because each property
                // access crosses JNI.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("CODE39.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// CODE93
        /// </summary>
        [Register("CODE93")]
        public static global::Com.Android.Decode.Symbology Code93
        {
            get
            {
                // The descriptor after the dot is the enum's own type, because each constant is an
                // instance of Symbology.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("CODE93.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// COMPOSITE
        /// </summary>
        [Register("COMPOSITE")]
        public static global::Com.Android.Decode.Symbology Composite
        {
            get
            {
                // Reads the COMPOSITE constant through the same static-field path as the others.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("COMPOSITE.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// DATAMATRIX
        /// </summary>
        [Register("DATAMATRIX")]
        public static global::Com.Android.Decode.Symbology Datamatrix
        {
            get
            {
                // Datamatrix maps to the Java field DATAMATRIX; only the key string decides which
                // field is read.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("DATAMATRIX.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// DIGIMARC
        /// </summary>
        [Register("DIGIMARC")]
        public static global::Com.Android.Decode.Symbology Digimarc
        {
            get
            {
                // Same static-field read, keyed by DIGIMARC.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("DIGIMARC.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// DISCRETE25
        /// </summary>
        [Register("DISCRETE25")]
        public static global::Com.Android.Decode.Symbology Discrete25
        {
            get
            {
                // The digits stay in the managed name, Discrete25 for DISCRETE25, so the mapping
                // is casing only.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("DISCRETE25.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// DOTCODE
        /// </summary>
        [Register("DOTCODE")]
        public static global::Com.Android.Decode.Symbology Dotcode
        {
            get
            {
                // Reads DOTCODE; a null field value would come back as null rather than a wrapper.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("DOTCODE.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// EAN13
        /// </summary>
        [Register("EAN13")]
        public static global::Com.Android.Decode.Symbology Ean13
        {
            get
            {
                // Reads EAN13 through the shared key format.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("EAN13.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// EAN8
        /// </summary>
        [Register("EAN8")]
        public static global::Com.Android.Decode.Symbology Ean8
        {
            get
            {
                // Reads EAN8; the key for each constant is written out in full, with no name
                // computed at run time.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("EAN8.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// EAN_EXT_2_DIGIT
        /// </summary>
        [Register("EAN_EXT_2_DIGIT")]
        public static global::Com.Android.Decode.Symbology EanExt2Digit
        {
            get
            {
                // Underscores are dropped in the managed name: EAN_EXT_2_DIGIT becomes
                // EanExt2Digit, while the key keeps the underscores.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("EAN_EXT_2_DIGIT.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// EAN_EXT_5_DIGIT
        /// </summary>
        [Register("EAN_EXT_5_DIGIT")]
        public static global::Com.Android.Decode.Symbology EanExt5Digit
        {
            get
            {
                // Same underscore mapping as EanExt2Digit, for the five-digit field.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("EAN_EXT_5_DIGIT.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GS1_128
        /// </summary>
        [Register("GS1_128")]
        public static global::Com.Android.Decode.Symbology Gs1128
        {
            get
            {
                // GS1_128 becomes Gs1128 in managed code; keeping the underscore in the key is
                // what makes the lookup succeed.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("GS1_128.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GS1_14
        /// </summary>
        [Register("GS1_14")]
        public static global::Com.Android.Decode.Symbology Gs114
        {
            get
            {
                // GS1_14 becomes Gs114, so the managed name alone does not show where the
                // underscore was; the key is the reference.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("GS1_14.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GS1_EXP
        /// </summary>
        [Register("GS1_EXP")]
        public static global::Com.Android.Decode.Symbology Gs1Exp
        {
            get
            {
                // Reads GS1_EXP, a mixed letter and digit name, with the same key rule.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("GS1_EXP.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GS1_LIMIT
        /// </summary>
        [Register("GS1_LIMIT")]
        public static global::Com.Android.Decode.Symbology Gs1Limit
        {
            get
            {
                // Reads GS1_LIMIT.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("GS1_LIMIT.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// HANXIN
        /// </summary>
        [Register("HANXIN")]
        public static global::Com.Android.Decode.Symbology Hanxin
        {
            get
            {
                // Reads HANXIN through the shared table.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("HANXIN.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// INTERLEAVED25
        /// </summary>
        [Register("INTERLEAVED25")]
        public static global::Com.Android.Decode.Symbology Interleaved25
        {
            get
            {
                // Interleaved25 reads INTERLEAVED25; like the other constants it is a fresh JNI
                // read each time.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("INTERLEAVED25.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ISBT_128
        /// </summary>
        [Register("ISBT_128")]
        public static global::Com.Android.Decode.Symbology Isbt128
        {
            get
            {
                // ISBT_128 becomes Isbt128; the key keeps the Java underscore.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("ISBT_128.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ISBT_128_CONCATENATED
        /// </summary>
        [Register("ISBT_128_CONCATENATED")]
        public static global::Com.Android.Decode.Symbology Isbt128Concatenated
        {
            get
            {
                // Both underscores of ISBT_128_CONCATENATED are kept in the key, while the managed
                // name drops them.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("ISBT_128_CONCATENATED.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MATRIX25
        /// </summary>
        [Register("MATRIX25")]
        public static global::Com.Android.Decode.Symbology Matrix25
        {
            get
            {
                // Reads MATRIX25.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("MATRIX25.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MAXICODE
        /// </summary>
        [Register("MAXICODE")]
        public static global::Com.Android.Decode.Symbology Maxicode
        {
            get
            {
                // Reads MAXICODE.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("MAXICODE.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MICROPDF417
        /// </summary>
        [Register("MICROPDF417")]
        public static global::Com.Android.Decode.Symbology Micropdf417
        {
            get
            {
                // Micropdf417 keeps the Java name's letters and digits and changes only the
                // casing.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("MICROPDF417.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MICRO_QR
        /// </summary>
        [Register("MICRO_QR")]
        public static global::Com.Android.Decode.Symbology MicroQr
        {
            get
            {
                // MICRO_QR loses its underscore in the managed name MicroQr.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("MICRO_QR.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MSI
        /// </summary>
        [Register("MSI")]
        public static global::Com.Android.Decode.Symbology Msi
        {
            get
            {
                // Reads MSI, the shortest key here; the rule is the same as for every other
                // constant.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("MSI.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// PDF417
        /// </summary>
        [Register("PDF417")]
        public static global::Com.Android.Decode.Symbology Pdf417
        {
            get
            {
                // Reads PDF417.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("PDF417.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_4STATE
        /// </summary>
        [Register("POSTAL_4STATE")]
        public static global::Com.Android.Decode.Symbology Postal4state
        {
            get
            {
                // POSTAL_4STATE becomes Postal4state, so the letter after the digit is lower case
                // in managed code.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_4STATE.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_AUSTRALIAN
        /// </summary>
        [Register("POSTAL_AUSTRALIAN")]
        public static global::Com.Android.Decode.Symbology PostalAustralian
        {
            get
            {
                // Reads POSTAL_AUSTRALIAN.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_AUSTRALIAN.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_JAPAN
        /// </summary>
        [Register("POSTAL_JAPAN")]
        public static global::Com.Android.Decode.Symbology PostalJapan
        {
            get
            {
                // Reads POSTAL_JAPAN.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_JAPAN.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_KIX
        /// </summary>
        [Register("POSTAL_KIX")]
        public static global::Com.Android.Decode.Symbology PostalKix
        {
            get
            {
                // Reads POSTAL_KIX.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_KIX.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_PLANET
        /// </summary>
        [Register("POSTAL_PLANET")]
        public static global::Com.Android.Decode.Symbology PostalPlanet
        {
            get
            {
                // Reads POSTAL_PLANET.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_PLANET.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_POSTNET
        /// </summary>
        [Register("POSTAL_POSTNET")]
        public static global::Com.Android.Decode.Symbology PostalPostnet
        {
            get
            {
                // Reads POSTAL_POSTNET.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_POSTNET.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// POSTAL_ROYALMAIL
        /// </summary>
        [Register("POSTAL_ROYALMAIL")]
        public static global::Com.Android.Decode.Symbology PostalRoyalmail
        {
            get
            {
                // POSTAL_ROYALMAIL becomes PostalRoyalmail, with only the first letter of each
                // underscore-separated part capitalised.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("POSTAL_ROYALMAIL.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// QRCODE
        /// </summary>
        [Register("QRCODE")]
        public static global::Com.Android.Decode.Symbology Qrcode
        {
            get
            {
                // Reads QRCODE; the managed name is Qrcode, not split into two words.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("QRCODE.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// TRIOPTIC
        /// </summary>
        [Register("TRIOPTIC")]
        public static global::Com.Android.Decode.Symbology Trioptic
        {
            get
            {
                // Reads TRIOPTIC.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("TRIOPTIC.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// UPCA
        /// </summary>
        [Register("UPCA")]
        public static global::Com.Android.Decode.Symbology Upca
        {
            get
            {
                // Reads UPCA.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("UPCA.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// UPCE
        /// </summary>
        [Register("UPCE")]
        public static global::Com.Android.Decode.Symbology Upce
        {
            get
            {
                // Reads UPCE, the last constant wrapped here.
                return Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(_members.StaticFields.GetObjectValue("UPCE.Lcom/android/decode/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            // Java class handle for the enum, exposed statically so code in this assembly can
            // reach it without an instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning the shared table makes the base Java.Lang.Enum resolve members against
            // this enum class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Java class handle from _members, used by the base class when dispatching calls for
            // this peer.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // The managed type recorded for this enum when _members was built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal and the only constructor, so the runtime alone wraps existing Java constants;
        /// managed code cannot create new ones.
        /// </summary>
        internal Symbology(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='Symbology']/method[@name='fromOrdinal'and count(parameter)=1 and (parameter[1]/@type='int')]"
        [Register("fromOrdinal", "(I)Lcom/android/decode/Symbology;", "")]
        public static unsafe global::Com.Android.Decode.Symbology FromOrdinal(int p0)
        {
            // Calls the static Java fromOrdinal with p0 as a Java int. Which constant comes back,
            // and what happens for an int no constant uses, is decided on the Java side.
            const string __id = "fromOrdinal.(I)Lcom/android/decode/Symbology;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // A static call, so it passes only the argument array and no instance handle.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // Takes ownership of the returned local reference; a null Java result becomes null.
            return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='Symbology']/method[@name='fromPropertyID'and count(parameter)=1 and (parameter[1]/@type='int')]"
        [Register("fromPropertyID", "(I)Lcom/android/decode/Symbology;", "")]
        public static unsafe global::Com.Android.Decode.Symbology FromPropertyID(int p0)
        {
            // Follows the same path as FromOrdinal but goes through the Java fromPropertyID method
            // with its own key.
            const string __id = "fromPropertyID.(I)Lcom/android/decode/Symbology;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // Wraps the result like FromOrdinal, owning the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='Symbology']/method[@name='toPropertyID' and count(parameter)=0]"
        [Register("toPropertyID", "()I", "")]
        public unsafe int ToPropertyID()
        {
            // Instance method: the call goes to the Java object behind this wrapper.
            const string __id = "toPropertyID.()I";
            // InvokeAbstractInt32Method always dispatches virtually, so the implementation for
            // this constant's Java class runs, and the int comes back by value.
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='Symbology']/method[@name='valueOf']"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/android/decode/Symbology;", "")]
        public static unsafe global::Com.Android.Decode.Symbology ValueOf(string p0)
        {
            // The key matches the enum's Java valueOf(String).
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/Symbology;";
            // The name becomes a Java local string that the finally block releases, even if the
            // lookup throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Java's enum valueOf throws IllegalArgumentException for a name with no matching
                // constant, and that error surfaces here as a Java exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the Java string whether valueOf returned or threw.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='Symbology']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/android/decode/Symbology;", "")]
        public static unsafe global::Com.Android.Decode.Symbology[] Values()
        {
            // The Java enum's values() returns a new array on each call.
            const string __id = "values.()[Lcom/android/decode/Symbology;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray builds a managed Symbology[] of wrappers from the Java array and takes over
            // its local reference.
            return (global::Com.Android.Decode.Symbology[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Android.Decode.Symbology));
        }
    }
}
