/*
 * Exposes a Java enum class to C# through JNI: one static property per Java constant, plus
 * FromOrdinal, ValueOf and Values, which call the enum's static methods. All members share the one
 * _members table, which resolves a field or method from an id string of the form name.descriptor.
 * Each call returns a JNI local reference that GetObject or GetArray takes over with
 * TransferLocalRef, wraps as CharacterSetMode and releases. The properties hold no C# state, so
 * every read goes back to Java, and ordinals come only from the Java class, not from the order of
 * the properties here.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Android.Decode.Configuration
{
    // Metadata.xml XPath class reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']"
    [global::Android.Runtime.Register("com/android/decode/configuration/CharacterSetMode", DoNotGenerateAcw = true)]
    public sealed class CharacterSetMode : global::Java.Lang.Enum
    {
        // Metadata.xml XPath method reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']"
        [Register("fromOrdinal", "(I)Lcom/android/decode/configuration/CharacterSetMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.CharacterSetMode FromOrdinal(int p0)
        {
            // The id joins the Java method name and its JNI signature with a dot; (I) is one int
            // parameter, and the descriptor after the parenthesis is the CharacterSetMode return
            // type.
            const string __id = "fromOrdinal.(I)Lcom/android/decode/configuration/CharacterSetMode;";
            // Stack-allocated argument slots require the unsafe modifier and live only until the
            // method returns, which is enough because the call below finishes before then.
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Calls the Java static method; handling of an ordinal outside the enum's range is
            // decided on the Java side, and this wrapper passes p0 through unchanged.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef lets GetObject release the returned local reference after wrapping
            // it, so this method needs no finally block.
            return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared by every member of the class; the Java class name here and in the Register
        /// attribute on the class must stay identical, since both name the same Java type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/android/decode/configuration/CharacterSetMode", typeof(global::Com.Android.Decode.Configuration.CharacterSetMode));

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Big5
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='BIG_5']"
            [Register("BIG_5")]
            get {
                // BIG_5 is the Java field name, and the part after the dot is its type descriptor,
                // L plus the slashed class name plus a semicolon; Register above must name the
                // same field.
                const string __id = "BIG_5.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode EucCn
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='EUC_CN']"
            [Register("EUC_CN")]
            get {
                // When adding a constant, the Register name and the id must change together; a
                // pair copied from a neighbour and left half-edited reads the wrong constant with
                // no compile-time error.
                const string __id = "EUC_CN.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode EucKr
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='EUC_KR']"
            [Register("EUC_KR")]
            get {
                // The C# name drops underscores from the Java name, EUC_KR becoming EucKr, but
                // only this id string decides which Java field is read.
                const string __id = "EUC_KR.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Gb18030
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='GB18030']"
            [Register("GB18030")]
            get {
                // GB18030 differs from the C# name Gb18030 only in case; ValueOf must be given the
                // Java spelling, not the property name.
                const string __id = "GB18030.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Gbk
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='GBK']"
            [Register("GBK")]
            get {
                // Each read asks Java for the static field again and wraps the returned reference,
                // so code that needs the value repeatedly can keep it in a local instead.
                const string __id = "GBK.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Ibm437
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='IBM_437']"
            [Register("IBM_437")]
            get {
                // The property has a getter but no setter and no backing field, so this constant
                // can only be read from C#; its value lives in the Java class.
                const string __id = "IBM_437.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88591
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_1']"
            [Register("ISO_8859_1")]
            get {
                // Iso88591 and Iso885911 differ only by a trailing digit in C#; their ids,
                // ISO_8859_1 and ISO_8859_11, keep the two Java fields apart, so check the id
                // rather than the property name when editing.
                const string __id = "ISO_8859_1.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso885911
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_11']"
            [Register("ISO_8859_11")]
            get {
                // This reads ISO_8859_11, not ISO_8859_1; the underscore-separated ids are where
                // the two names cannot be confused.
                const string __id = "ISO_8859_11.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso885913
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_13']"
            [Register("ISO_8859_13")]
            get {
                // GetObjectValue returns a local reference to the Java constant, and the next line
                // hands ownership of it to GetObject.
                const string __id = "ISO_8859_13.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso885914
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_14']"
            [Register("ISO_8859_14")]
            get {
                // A misspelt field name in this id would not fail until the first read, when the
                // JNI lookup could not find the field.
                const string __id = "ISO_8859_14.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso885915
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_15']"
            [Register("ISO_8859_15")]
            get {
                // The descriptor after the dot declares the field's type as this same class,
                // matching the return type of the getter.
                const string __id = "ISO_8859_15.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88592
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_2']"
            [Register("ISO_8859_2")]
            get {
                // ISO_8859_2 comes after ISO_8859_15 here because the properties follow the string
                // order of the Java names, where '1' sorts before '2'; that order has no link to
                // the ordinal the Java class assigns.
                const string __id = "ISO_8859_2.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88593
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_3']"
            [Register("ISO_8859_3")]
            get {
                // Values returns constants in Java declaration order, which need not match the
                // order of these properties.
                const string __id = "ISO_8859_3.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88594
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_4']"
            [Register("ISO_8859_4")]
            get {
                // TransferLocalRef makes GetObject responsible for deleting the local reference
                // once the CharacterSetMode peer exists.
                const string __id = "ISO_8859_4.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88595
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_5']"
            [Register("ISO_8859_5")]
            get {
                // The transfer flag matters: under DoNotTransfer the reference from GetObjectValue
                // would outlive this getter, since nothing else here deletes it.
                const string __id = "ISO_8859_5.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88596
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_6']"
            [Register("ISO_8859_6")]
            get {
                // The field is static, so it is read through StaticFields with no instance
                // reference, only the field id.
                const string __id = "ISO_8859_6.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88597
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_7']"
            [Register("ISO_8859_7")]
            get {
                // The returned object is a Java.Lang.Enum, so its Name() gives back the Java field
                // name ISO_8859_7 and Ordinal() its position in the Java class.
                const string __id = "ISO_8859_7.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88598
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_8']"
            [Register("ISO_8859_8")]
            get {
                // Passing this value's Name() to ValueOf yields the same Java constant, since both
                // refer to ISO_8859_8.
                const string __id = "ISO_8859_8.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Iso88599
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='ISO_8859_9']"
            [Register("ISO_8859_9")]
            get {
                // The Register attribute above ties the getter to the Java field ISO_8859_9 for
                // the binding runtime; the id below is what the JNI read actually uses.
                const string __id = "ISO_8859_9.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode ShiftJis
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='SHIFT_JIS']"
            [Register("SHIFT_JIS")]
            get {
                // Java name SHIFT_JIS, C# name ShiftJis: the id keeps the underscore, and ValueOf
                // accepts only the underscore form.
                const string __id = "SHIFT_JIS.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode UsAscii
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='US_ASCII']"
            [Register("US_ASCII")]
            get {
                // US_ASCII follows SHIFT_JIS in the string order of Java names kept throughout
                // this class.
                const string __id = "US_ASCII.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Utf16
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='UTF_16']"
            [Register("UTF_16")]
            get {
                // UTF_16 comes before UTF_8 because '1' sorts before '8' in the names; this
                // ordering does not reflect ordinals.
                const string __id = "UTF_16.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Utf8
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='UTF_8']"
            [Register("UTF_8")]
            get {
                // Reads UTF_8 through JNI on every access; nothing in this class caches the
                // wrapped constant.
                const string __id = "UTF_8.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Windows1250
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='WINDOWS_1250']"
            [Register("WINDOWS_1250")]
            get {
                // The WINDOWS_ ids share the same class descriptor after the dot; only the number
                // in the field name selects the constant.
                const string __id = "WINDOWS_1250.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Windows1251
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='WINDOWS_1251']"
            [Register("WINDOWS_1251")]
            get {
                // As with every getter here, an exception thrown on the Java side during the field
                // read reaches the C# caller as a managed exception.
                const string __id = "WINDOWS_1251.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Windows1252
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='WINDOWS_1252']"
            [Register("WINDOWS_1252")]
            get {
                // Getting the same constant with ValueOf("WINDOWS_1252") costs an extra Java
                // string allocation and deletion that this direct field read avoids.
                const string __id = "WINDOWS_1252.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Windows1254
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='WINDOWS_1254']"
            [Register("WINDOWS_1254")]
            get {
                // The id names WINDOWS_1254 exactly; the C# property Windows1254 is only the
                // managed spelling of it.
                const string __id = "WINDOWS_1254.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static global::Com.Android.Decode.Configuration.CharacterSetMode Windows1256
        {
            // Metadata.xml XPath field reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']/field[@name='WINDOWS_1256']"
            [Register("WINDOWS_1256")]
            get {
                // This is the last constant in string order; a new constant added after it keeps
                // that order only if its Java name sorts later.
                const string __id = "WINDOWS_1256.Lcom/android/decode/configuration/CharacterSetMode;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/android/decode/configuration/CharacterSetMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.CharacterSetMode ValueOf(string p0)
        {
            // The signature takes one java.lang.String and returns this class; the Java side
            // matches the constant name exactly.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/configuration/CharacterSetMode;";
            // Creates a Java string local reference from p0; JniArgumentValue only carries the
            // handle, so this method must delete it.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // With an unknown name, such as the C# spelling Big5 instead of BIG_5, a Java
                // enum's valueOf throws, and the exception propagates out of this call while the
                // finally block still runs.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.Configuration.CharacterSetMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on both success and failure, so the Java string made from p0 is released
                // exactly once.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.android.decode.configuration']/enum[@name='CharacterSetMode']"
        [Register("values", "()[Lcom/android/decode/configuration/CharacterSetMode;", "")]
        public static unsafe global::Com.Android.Decode.Configuration.CharacterSetMode[] Values()
        {
            // Passes null because values takes no arguments; GetArray copies the returned Java
            // array into a new managed array of CharacterSetMode peers and releases the array
            // reference through TransferLocalRef.
            return (global::Com.Android.Decode.Configuration.CharacterSetMode[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/android/decode/configuration/CharacterSetMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.Configuration.CharacterSetMode));
        }

        /// <summary>
        /// Hides the inherited class_ref with this class's own Java class handle, taken from
        /// _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared _members so base-class code resolves members against this Java class;
        /// the attributes keep it out of debugger and editor listings.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java class and managed type this binding
        /// covers, which the base Java.Lang.Object code uses to tell this type from subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference under the given ownership; being internal, code outside
        /// this assembly gets instances only from the properties and static methods above.
        /// </summary>
        internal CharacterSetMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
