/*
 * Exposes the Java class TorrelioScan and its nested Parcelable class AddressInfo to C# through
 * JNI, so managed code can read their int constants and fields, build instances and call their
 * methods. Fields, methods and constructors reach Java through a static JniPeerMembers table per
 * class, keyed on the Java class name and addressed by ids of the form name plus JNI signature.
 * Calls also run the other way: each method whose Register attribute names a handler has a cached
 * delegate around a static n_ method, which Java invokes; that method finds the managed peer and
 * calls the virtual C# method, so a managed subclass's override sees calls that start in Java.
 * Object values cross the boundary as JNI local references, which are either handed to a wrapper
 * with TransferLocalRef or deleted in a finally block once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan
{
    [Register ("com/galvorio/torrelio/ml/scan/TorrelioScan", DoNotGenerateAcw=true)]
    public partial class TorrelioScan : global::Galvorio.Torrelio.Ml.Scan.TorrelioScanBase
    {
        [Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo", DoNotGenerateAcw=true)]
        public partial class AddressInfo : Java.Lang.Object, Android.OS.IParcelable
        {
            private static global::System.Delegate? cb_getAddressType;
            private static Delegate? cb_getAddressDetails;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']/field[@name='OFFICE_TYPE']"
            [Register ("OFFICE_TYPE")]
            public static int OfficeType {
                get {
                    return _members.StaticFields.GetInt32Value ("OFFICE_TYPE.I");
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']/field[@name='OTHER_USE_TYPE']"
            [Register ("OTHER_USE_TYPE")]
            public static int OtherUseType {
                get {
                    // Same JNI static int read as OfficeType, with its own field name; a typo in
                    // the id string fails only at run time, when the field lookup runs.
                    return _members.StaticFields.GetInt32Value ("OTHER_USE_TYPE.I");
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']/field[@name='RESIDENTIAL_USE_TYPE']"
            [Register ("RESIDENTIAL_USE_TYPE")]
            public static int ResidentialUseType {
                get {
                    return _members.StaticFields.GetInt32Value ("RESIDENTIAL_USE_TYPE.I");
                }
            }

            /// <summary>
            /// Holds the delegate built once by GetDescribeContentsHandler; it stays null until the
            /// runtime first asks for that handler.
            /// </summary>
            private static Delegate? cb_describeContents;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']/field[@name='CREATOR']"
            [Register ("CREATOR")]
            public static unsafe global::Android.OS.IParcelableCreator? Creator {
                get {
                    // The JNI descriptor after the dot names the field's type as
                    // android.os.Parcelable$Creator, so a field of another type would not match
                    // this id.
                    const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // GetObjectValue hands back a new local reference; TransferLocalRef gives it
                    // to the resulting wrapper, so no explicit delete is needed here. GetObject
                    // returns a registered managed peer for that Java object when one exists,
                    // otherwise it builds a wrapper.
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cache for the writeToParcel callback delegate; the name encodes the Java parameter
            /// types Parcel and int so overloads get separate fields.
            /// </summary>
            private static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']/field[@name='addressDetails']"
            [Register ("addressDetails")]
            public unsafe global::System.Collections.Generic.IList<string>? AddressDetails {
                get {
                    // [Ljava/lang/String; is the JNI descriptor for a String array, so this field
                    // is read as an array of Java strings.
                    const string __id = "addressDetails.[Ljava/lang/String;";

                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    // Each get fetches whatever array the Java field holds at that moment; to
                    // store a different array the setter must be used, since it writes a new value
                    // into the Java field.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "addressDetails.[Ljava/lang/String;";

                    // Builds a JNI local reference to a Java String array for the given list, to
                    // pass into the field write.
                    IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                    } finally {
                        // Once SetValue returns, the Java field holds its own reference to the
                        // array, so the local one is only needed for the call; deleting it in
                        // finally, even when SetValue throws, keeps the thread's bounded
                        // local-reference table from filling up across repeated sets.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            internal static IntPtr class_ref {
                get {
                    // Raw jclass handle for the Java AddressInfo class, taken from the shared
                    // member table rather than looked up again.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Returns this class's own table so the Java.Lang.Object base resolves field and
                // method ids against the AddressInfo Java class, not against a parent class.
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.IntPtr ThresholdClass {
                // ThresholdClass and ThresholdType together mark the Java class and managed type
                // at which this wrapper sits, which the base runtime uses when deciding how to
                // dispatch calls for subclasses.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                // Exactly AddressInfo; a managed subclass still reports this type here because the
                // override lives only in this class.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an AddressInfo object that already exists in Java;
            /// transfer says whether the wrapper takes over the given reference or leaves it to the
            /// caller.
            /// </summary>
            protected AddressInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Built once at type initialisation and shared by all AddressInfo instances; every id
            /// string above is resolved against this Java class name, so it must match the Java
            /// class exactly, including the $ for the nested class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo", typeof (AddressInfo));

            /// <summary>
            /// The runtime calls this by the name given in DescribeContents's Register attribute
            /// when a managed subclass overrides that method; ??= builds the delegate on first use
            /// and reuses it afterwards. Renaming this method would break that lookup.
            /// </summary>
            static Delegate GetDescribeContentsHandler () => cb_describeContents ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));

            /// <summary>
            /// Entry point when Java calls describeContents on a managed subclass. The
            /// this-reference belongs to the Java caller, hence DoNotTransfer, and the call goes
            /// through the virtual method so the override answers.
            /// </summary>
            static int n_DescribeContents (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<AddressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();

            [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents () => _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);

            /// <summary>
            /// Same lazy one-time delegate caching as for describeContents, keyed to the
            /// writeToParcel signature.
            /// </summary>
            static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler () => cb_writeToParcel_Landroid_os_Parcel_I ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));

            /// <summary>
            /// Java passes the Parcel as a borrowed reference, so it is wrapped with DoNotTransfer;
            /// the Java int flags are cast straight to ParcelableWriteFlags, so an unknown bit
            /// pattern arrives as an unnamed enum value rather than failing.
            /// </summary>
            static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1) => global::Java.Lang.Object.GetObject<AddressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteToParcel (global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!, (global::Android.OS.ParcelableWriteFlags) native_p1);

            [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
            {
                try {
                    // Two JNI argument slots on the stack, one per Java parameter, in the order of
                    // the signature (Parcel, then int); the slots vanish when the method returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null Parcel is passed to Java as a null reference; what Java then does
                    // with it is up to the Java method.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((int) p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
                } finally {
                    // Keeps the managed Parcel wrapper reachable until the Java call has returned,
                    // so its finaliser cannot release the Java handle while Java is still writing
                    // into it.
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='ARTICLE_NUMBER_FORM']"
        [Register ("ARTICLE_NUMBER_FORM")]
        public static int ArticleNumberForm {
            get {
                // Like the other *_FORM constants below, this is a fresh JNI read of a Java static
                // int on each access; the numbers come from the Java class alone.
                return _members.StaticFields.GetInt32Value ("ARTICLE_NUMBER_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='CONTACT_DETAIL_FORM']"
        [Register ("CONTACT_DETAIL_FORM")]
        public static int ContactDetailForm {
            get {
                // Same static int read; only the field name in the id differs from its neighbours.
                return _members.StaticFields.GetInt32Value ("CONTACT_DETAIL_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='CREATOR']"
        [Register ("CREATOR")]
        public static unsafe global::Android.OS.IParcelableCreator? Creator {
            get {
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                // Parcel creator for TorrelioScan itself, needed to pass a scan result through an
                // Intent or Bundle; read fresh from Java on each access.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='DRIVER_INFO_FORM']"
        [Register ("DRIVER_INFO_FORM")]
        public static int DriverInfoForm {
            get {
                return _members.StaticFields.GetInt32Value ("DRIVER_INFO_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='EMAIL_CONTENT_FORM']"
        [Register ("EMAIL_CONTENT_FORM")]
        public static int EmailContentForm {
            get {
                return _members.StaticFields.GetInt32Value ("EMAIL_CONTENT_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='EVENT_INFO_FORM']"
        [Register ("EVENT_INFO_FORM")]
        public static int EventInfoForm {
            get {
                return _members.StaticFields.GetInt32Value ("EVENT_INFO_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='ISBN_NUMBER_FORM']"
        [Register ("ISBN_NUMBER_FORM")]
        public static int IsbnNumberForm {
            get {
                return _members.StaticFields.GetInt32Value ("ISBN_NUMBER_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='LOCATION_COORDINATE_FORM']"
        [Register ("LOCATION_COORDINATE_FORM")]
        public static int LocationCoordinateForm {
            get {
                return _members.StaticFields.GetInt32Value ("LOCATION_COORDINATE_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='PURE_TEXT_FORM']"
        [Register ("PURE_TEXT_FORM")]
        public static int PureTextForm {
            get {
                return _members.StaticFields.GetInt32Value ("PURE_TEXT_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='SMS_FORM']"
        [Register ("SMS_FORM")]
        public static int SmsForm {
            get {
                return _members.StaticFields.GetInt32Value ("SMS_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='TEL_PHONE_NUMBER_FORM']"
        [Register ("TEL_PHONE_NUMBER_FORM")]
        public static int TelPhoneNumberForm {
            get {
                return _members.StaticFields.GetInt32Value ("TEL_PHONE_NUMBER_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='URL_FORM']"
        [Register ("URL_FORM")]
        public static int UrlForm {
            get {
                return _members.StaticFields.GetInt32Value ("URL_FORM.I");
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='WIFI_CONNECT_INFO_FORM']"
        [Register ("WIFI_CONNECT_INFO_FORM")]
        public static int WifiConnectInfoForm {
            get {
                return _members.StaticFields.GetInt32Value ("WIFI_CONNECT_INFO_FORM.I");
            }
        }

        internal static IntPtr class_ref {
            get {
                // Raw jclass handle for the outer TorrelioScan Java class, shared with all its
                // instances through _members.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='<init>' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe TorrelioScan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java itself creates a managed subclass instance, the runtime sets the handle
            // before this body runs; returning here stops a second Java object from being built
            // for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object for GetType(), so a managed subclass gets an instance of its
            // own Java class rather than a plain TorrelioScan.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is bound before the Java constructor runs, so a callback from inside that
            // constructor into an overridden method can already find this managed peer;
            // TransferLocalRef lets the wrapper take over the local reference.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object created above; without this step
            // the Java fields would stay uninitialised.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='<init>' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe TorrelioScan (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the default constructor when the peer was created from the Java
            // side.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Parcel is passed on as a Java null; the Parcel wrapper itself is only
                // borrowed for the call.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Selects the Java constructor taking a Parcel by its signature string, which must
                // match the one passed to FinishCreateInstance below.
                var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the Parcel wrapper alive until the Java constructor has finished reading
                // from it.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='wifiConnectionInfo']"
        [Register ("wifiConnectionInfo")]
        public unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo? WifiConnectionInfo {
            get {
                // The descriptor names the nested WiFiConnectionInfo class, whose Java name uses $
                // after the outer class.
                const string __id = "wifiConnectionInfo.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;";

                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // Reads the Java field directly, so unlike GetWiFiConnectionInfo it skips the Java
                // getter and any managed override of it; the two can differ in a subclass.
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "wifiConnectionInfo.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;";

                // Local reference to the Java object behind the given wrapper, needed only for the
                // field write.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // The field keeps its own reference after the write, so the local one is
                    // released whether or not SetValue threw.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the callback delegate of detailTrans; filled once by the handler below.
        /// </summary>
        static Delegate? cb_detailTrans_Landroid_os_Parcel_;
#pragma warning disable 0169
        /// <summary>
        /// Found by the runtime through the name in DetailTrans's Register attribute; no C# code
        /// calls it directly, so its name and that string must change together.
        /// </summary>
        static Delegate GetDetailTrans_Landroid_os_Parcel_Handler ()
        {
            // First call builds the delegate, later calls return the cached one.
            if (cb_detailTrans_Landroid_os_Parcel_ == null)
                cb_detailTrans_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetailTrans_Landroid_os_Parcel_);
            return cb_detailTrans_Landroid_os_Parcel_;
        }

        /// <summary>
        /// Java reaches the managed DetailTrans override through this static method when a managed
        /// subclass is in use.
        /// </summary>
        static void n_DetailTrans_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The Java this-reference is borrowed from the calling frame, so DoNotTransfer leaves
            // its deletion to Java.
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual C# method, so a managed subclass's override handles calls
            // made on the Java side.
            __this.DetailTrans (p0);
        }
#pragma warning restore 0169

        static Delegate? cb_detailTransOut_Landroid_os_Parcel_I;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy handler pattern, for the two-argument detailTransOut.
        /// </summary>
        static Delegate GetDetailTransOut_Landroid_os_Parcel_IHandler ()
        {
            if (cb_detailTransOut_Landroid_os_Parcel_I == null)
                cb_detailTransOut_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_DetailTransOut_Landroid_os_Parcel_I);
            return cb_detailTransOut_Landroid_os_Parcel_I;
        }

        static void n_DetailTransOut_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The int argument is passed through unchanged; only the Parcel needs wrapping.
            __this.DetailTransOut (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the getContactDetail callback.
        /// </summary>
        static Delegate? cb_getContactDetail;
#pragma warning disable 0169
        static Delegate GetGetContactDetailHandler ()
        {
            if (cb_getContactDetail == null)
                cb_getContactDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContactDetail);
            return cb_getContactDetail;
        }

        static IntPtr n_GetContactDetail (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed result is turned into a new local reference that Java receives as the
            // return value; a null result is passed through to Java.
            return JNIEnv.ToLocalJniHandle (__this.GetContactDetail ());
        }
#pragma warning restore 0169

        static Delegate? cb_getDriverInfo;
#pragma warning disable 0169
        static Delegate GetGetDriverInfoHandler ()
        {
            if (cb_getDriverInfo == null)
                cb_getDriverInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriverInfo);
            return cb_getDriverInfo;
        }

        static IntPtr n_GetDriverInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same return path as for contact details: the override's result goes back to Java as
            // a fresh local reference.
            return JNIEnv.ToLocalJniHandle (__this.GetDriverInfo ());
        }
#pragma warning restore 0169

        static Delegate? cb_getEmailContent;
#pragma warning disable 0169
        static Delegate GetGetEmailContentHandler ()
        {
            if (cb_getEmailContent == null)
                cb_getEmailContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmailContent);
            return cb_getEmailContent;
        }

        static IntPtr n_GetEmailContent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same pattern; the managed override's EmailContent is returned to Java through a
            // local reference.
            return JNIEnv.ToLocalJniHandle (__this.GetEmailContent ());
        }
#pragma warning restore 0169

        static Delegate? cb_getEventInfo;
#pragma warning disable 0169
        static Delegate GetGetEventInfoHandler ()
        {
            if (cb_getEventInfo == null)
                cb_getEventInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventInfo);
            return cb_getEventInfo;
        }

        static IntPtr n_GetEventInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetEventInfo ());
        }
#pragma warning restore 0169

        static Delegate? cb_getLinkUrl;
#pragma warning disable 0169
        static Delegate GetGetLinkUrlHandler ()
        {
            if (cb_getLinkUrl == null)
                cb_getLinkUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkUrl);
            return cb_getLinkUrl;
        }

        static IntPtr n_GetLinkUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The LinkUrl result reaches Java the same way as the other getter callbacks in this
            // class.
            return JNIEnv.ToLocalJniHandle (__this.GetLinkUrl ());
        }
#pragma warning restore 0169

        static Delegate? cb_getLocationCoordinate;
#pragma warning disable 0169
        static Delegate GetGetLocationCoordinateHandler ()
        {
            if (cb_getLocationCoordinate == null)
                cb_getLocationCoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationCoordinate);
            return cb_getLocationCoordinate;
        }

        static IntPtr n_GetLocationCoordinate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetLocationCoordinate ());
        }
#pragma warning restore 0169

        static Delegate? cb_getSmsContent;
#pragma warning disable 0169
        static Delegate GetGetSmsContentHandler ()
        {
            if (cb_getSmsContent == null)
                cb_getSmsContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSmsContent);
            return cb_getSmsContent;
        }

        static IntPtr n_GetSmsContent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same return path for the SMS content result.
            return JNIEnv.ToLocalJniHandle (__this.GetSmsContent ());
        }
#pragma warning restore 0169

        static Delegate? cb_getTelPhoneNumber;
#pragma warning disable 0169
        static Delegate GetGetTelPhoneNumberHandler ()
        {
            if (cb_getTelPhoneNumber == null)
                cb_getTelPhoneNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelPhoneNumber);
            return cb_getTelPhoneNumber;
        }

        static IntPtr n_GetTelPhoneNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetTelPhoneNumber ());
        }
#pragma warning restore 0169

        static Delegate? cb_getWiFiConnectionInfo;
#pragma warning disable 0169
        static Delegate GetGetWiFiConnectionInfoHandler ()
        {
            if (cb_getWiFiConnectionInfo == null)
                cb_getWiFiConnectionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWiFiConnectionInfo);
            return cb_getWiFiConnectionInfo;
        }

        static IntPtr n_GetWiFiConnectionInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A managed override of GetWiFiConnectionInfo is what Java sees here, while the
            // WifiConnectionInfo property reads the field directly.
            return JNIEnv.ToLocalJniHandle (__this.GetWiFiConnectionInfo ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Built once when the type is initialised and shared by all TorrelioScan instances; all
        /// the id strings in this class are resolved against the Java class named here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan", typeof (TorrelioScan));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Points the base Java.Lang.Object at this class's member table so ids resolve against
            // TorrelioScan's Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Java class used as the dispatch boundary for this wrapper, the same handle as
            // class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Exactly TorrelioScan; managed subclasses still report this type here.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java TorrelioScan that already exists, for example one
        /// returned by SetZoomValue or a Get method.
        /// </summary>
        protected TorrelioScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate? cb_setZoomValue_D;
#pragma warning disable 0169
        /// <summary>
        /// Lazy delegate for setZoomValue, looked up through its Register attribute name.
        /// </summary>
        static Delegate GetSetZoomValue_DHandler ()
        {
            if (cb_setZoomValue_D == null)
                cb_setZoomValue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetZoomValue_D);
            return cb_setZoomValue_D;
        }

        /// <summary>
        /// The double comes straight from Java with no wrapping; only this and the result need
        /// conversion.
        /// </summary>
        static IntPtr n_SetZoomValue_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // SetZoomValue returns an TorrelioScan, so the callback converts it to a local reference
            // for Java; a chained call may return this same instance.
            return JNIEnv.ToLocalJniHandle (__this.SetZoomValue (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='<init>' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='android.graphics.Point[]'] and parameter[7][@type='com.galvorio.torrelio.ml.scan.TorrelioScanAnalyzerOptions']]"
        [Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;I[B[Landroid/graphics/Point;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", "")]
        public unsafe TorrelioScan (string? p0, int p1, string? p2, int p3, byte[]? p4, global::Android.Graphics.Point[]? p5, global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions? p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips building a Java object when the Java side already created this peer.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become new Java String local references that must be freed after the
            // constructor call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The byte array and the Point array are turned into new Java arrays before the call;
            // their contents are read back in the finally block.
            IntPtr native_p4 = JNIEnv.NewArray (p4);
            IntPtr native_p5 = JNIEnv.NewArray (p5);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (native_p4);
                __args [5] = new JniArgumentValue (native_p5);
                // The options object is passed by its existing handle, so no new local reference
                // is created or deleted for it.
                __args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : p6.Handle);
                // The seven slots follow the Java signature order: String, int, String, int,
                // byte[], Point[], options; reordering them would send values to the wrong
                // parameters.
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I[B[Landroid/graphics/Point;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I[B[Landroid/graphics/Point;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", this, __args);
            } finally {
                // String references are released whether or not construction threw.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
                if (p4 != null) {
                    // Copies the Java array's contents back into p4 before freeing it, so changes
                    // the Java constructor made are visible to the caller; for example a
                    // three-byte p4 receives whatever three bytes the Java array holds afterwards.
                    JNIEnv.CopyArray (native_p4, p4);
                    JNIEnv.DeleteLocalRef (native_p4);
                }
                if (p5 != null) {
                    // Same copy-back for the Point array, so p5 reflects the Java array after
                    // construction.
                    JNIEnv.CopyArray (native_p5, p5);
                    JNIEnv.DeleteLocalRef (native_p5);
                }
                // These keep the arrays and the options wrapper reachable until this point, so
                // none is collected while Java is still using it.
                global::System.GC.KeepAlive (p4);
                global::System.GC.KeepAlive (p5);
                global::System.GC.KeepAlive (p6);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='detailTrans' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [Register ("detailTrans", "(Landroid/os/Parcel;)V", "GetDetailTrans_Landroid_os_Parcel_Handler")]
        protected override unsafe void DetailTrans (global::Android.OS.Parcel? p0)
        {
            // Forwards the Parcel to Java's detailTrans; the virtual invoke helper calls the Java
            // method non-virtually when the instance is a managed subclass, so base calls from an
            // override do not recurse.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("detailTrans.(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // The Parcel wrapper stays alive until Java has returned from detailTrans.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='detailTransOut' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register ("detailTransOut", "(Landroid/os/Parcel;I)V", "GetDetailTransOut_Landroid_os_Parcel_IHandler")]
        protected override unsafe void DetailTransOut (global::Android.OS.Parcel? p0, int p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The int is passed through as-is; only the Parcel needs a handle.
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("detailTransOut.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getContactDetail' and count(parameter)=0]"
        [Register ("getContactDetail", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail;", "GetGetContactDetailHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail? GetContactDetail ()
        {
            const string __id = "getContactDetail.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail;";
            // No arguments, so null is passed for the argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef gives the returned local reference to the wrapper; a Java null
            // comes back as null, which is why the return type is nullable.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getDriverInfo' and count(parameter)=0]"
        [Register ("getDriverInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo;", "GetGetDriverInfoHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo? GetDriverInfo ()
        {
            const string __id = "getDriverInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Same call-and-wrap pattern; the result is null when Java returns null.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getEmailContent' and count(parameter)=0]"
        [Register ("getEmailContent", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent;", "GetGetEmailContentHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EmailContent? GetEmailContent ()
        {
            const string __id = "getEmailContent.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EmailContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getEventInfo' and count(parameter)=0]"
        [Register ("getEventInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo;", "GetGetEventInfoHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo? GetEventInfo ()
        {
            const string __id = "getEventInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getLinkUrl' and count(parameter)=0]"
        [Register ("getLinkUrl", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl;", "GetGetLinkUrlHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LinkUrl? GetLinkUrl ()
        {
            const string __id = "getLinkUrl.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LinkUrl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getLocationCoordinate' and count(parameter)=0]"
        [Register ("getLocationCoordinate", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate;", "GetGetLocationCoordinateHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LocationCoordinate? GetLocationCoordinate ()
        {
            const string __id = "getLocationCoordinate.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LocationCoordinate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getSmsContent' and count(parameter)=0]"
        [Register ("getSmsContent", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent;", "GetGetSmsContentHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.SmsContent? GetSmsContent ()
        {
            const string __id = "getSmsContent.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.SmsContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getTelPhoneNumber' and count(parameter)=0]"
        [Register ("getTelPhoneNumber", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber;", "GetGetTelPhoneNumberHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.TelPhoneNumber? GetTelPhoneNumber ()
        {
            const string __id = "getTelPhoneNumber.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.TelPhoneNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getWiFiConnectionInfo' and count(parameter)=0]"
        [Register ("getWiFiConnectionInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;", "GetGetWiFiConnectionInfoHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo? GetWiFiConnectionInfo ()
        {
            const string __id = "getWiFiConnectionInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Goes through the Java getter, so a Java or managed override of getWiFiConnectionInfo
            // decides the result, unlike the WifiConnectionInfo property.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='setZoomValue' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("setZoomValue", "(D)Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetSetZoomValue_DHandler")]
        public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan? SetZoomValue (double p0)
        {
            const string __id = "setZoomValue.(D)Lcom/galvorio/torrelio/ml/scan/TorrelioScan;";

            // One argument slot holds the double zoom value.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned reference is wrapped as a TorrelioScan; if it points to an object that
            // already has a managed peer, GetObject returns that peer instead of a new wrapper.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
