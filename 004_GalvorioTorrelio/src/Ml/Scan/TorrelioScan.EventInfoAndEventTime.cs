/*
 * Exposes two nested Java classes of TorrelioScan, EventInfo and EventTime, as managed peers, so
 * C# code can build them, read their getters and write them to an Android Parcel. Each managed
 * member looks up a Java method by name and JNI signature in its class's static _members table and
 * calls it over JNI, turning Java strings and object references into managed values. In the other
 * direction, each Get...Handler builds and caches a delegate to a static n_ method, which finds
 * the managed peer for an incoming Java reference and calls the matching virtual member, so
 * managed subclasses can override it. EventInfo's getters return EventTime peers, and its
 * constructors take them as arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan
{
    public partial class TorrelioScan : global::Galvorio.Torrelio.Ml.Scan.TorrelioScanBase
    {
        [global::Android.Runtime.Register("com/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo", DoNotGenerateAcw=true)]
        public partial class EventInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
        {
            /// <summary>
            /// Cached delegates for the Java-to-managed callbacks, one per overridable member. Each
            /// starts null and is filled the first time its Get...Handler runs; after that, the
            /// handler returns the same instance.
            /// </summary>
            static global::System.Delegate? cb_getAbstractInfo, cb_getBeginTime, cb_getCloseTime, cb_getCondition, cb_getPlaceInfo, cb_getSponsor, cb_getTheme, cb_describeContents, cb_writeToParcel_Landroid_os_Parcel_I;
            /// <summary>
            /// Gives the base Java.Lang.Object this class's own member table, so the class lookup
            /// and method-ID cache used by every call below belong to the EventInfo Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType (below) both come from _members. The base class
            /// compares against them to tell whether the current object is exactly this type or a
            /// managed subclass of it.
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

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getAbstractInfo' and count(parameter)=0]"
            public virtual unsafe string AbstractInfo
            {
                // Links the Java getter getAbstractInfo and its JNI signature to
                // GetGetAbstractInfoHandler. A Java-side subclass made for a managed override can
                // then route Java calls back through n_GetAbstractInfo.
                [global::Android.Runtime.Register("getAbstractInfo", "()Ljava/lang/String;", "GetGetAbstractInfoHandler")]
                get
                {
                    // __id is the method name and JNI signature joined by a dot. _members uses it
                    // as the key for the method ID, which it looks up on first use and caches
                    // afterwards.
                    const string __id = "getAbstractInfo.()Ljava/lang/String;";

                    // Calls the Java getter on this object with no arguments. The result is a
                    // local reference, which the next line must release.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Copies the Java string into a managed string. TransferLocalRef deletes the
                    // local reference, so repeated reads don't pile up references in the current
                    // JNI frame.
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Lazily creates the delegate that the runtime registers as the native implementation
            /// of getAbstractInfo. The static field keeps that delegate reachable, so native code
            /// never calls into a collected delegate.
            /// </summary>
            static global::System.Delegate GetGetAbstractInfoHandler ()
            {
                if (cb_getAbstractInfo == null)
                    cb_getAbstractInfo = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAbstractInfo));
                return cb_getAbstractInfo;
            }

            /// <summary>
            /// Entry point when Java calls getAbstractInfo on an object backed by a managed peer.
            /// It resolves the peer with DoNotTransfer, because the caller still owns native__this,
            /// then reads the virtual property so any override supplies the answer.
            /// </summary>
            static IntPtr n_GetAbstractInfo (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns a new local reference to a Java string built from the managed value. JNI
                // frees it when this native frame returns to Java.
                return JNIEnv.NewString (__this.AbstractInfo);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getBeginTime' and count(parameter)=0]"
            public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime BeginTime
            {
                // Same pattern as AbstractInfo, but the Java method returns an EventTime object
                // rather than a string.
                [global::Android.Runtime.Register("getBeginTime", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;", "GetGetBeginTimeHandler")]
                get
                {
                    const string __id = "getBeginTime.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;";

                    // The returned local reference points at a Java EventTime object, or is zero
                    // if the Java getter returned null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the reference in an EventTime peer, reusing a peer already registered
                    // for that Java object, and takes over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the callback delegate for getBeginTime in cb_getBeginTime on first request.
            /// </summary>
            static global::System.Delegate GetGetBeginTimeHandler ()
            {
                if (cb_getBeginTime == null)
                    cb_getBeginTime = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBeginTime));
                return cb_getBeginTime;
            }

            /// <summary>
            /// Java-to-managed path for getBeginTime. It resolves the EventInfo peer and asks the
            /// virtual BeginTime property, so a managed override is what Java sees.
            /// </summary>
            static IntPtr n_GetBeginTime (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle gives Java a fresh local reference to the peer's Java object.
                // Returning it therefore leaves the reference held by the peer itself untouched.
                return JNIEnv.ToLocalJniHandle (__this.BeginTime);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getCloseTime' and count(parameter)=0]"
            public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime CloseTime
            {
                // Registration for getCloseTime. It returns the same Java type as getBeginTime and
                // uses the same marshalling.
                [global::Android.Runtime.Register("getCloseTime", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;", "GetGetCloseTimeHandler")]
                get
                {
                    const string __id = "getCloseTime.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;";

                    // Calls the Java getCloseTime on this object. The local reference it yields is
                    // owned by the next line.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the reference to an EventTime peer and releases the local reference
                    // in the process.
                    return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds and caches the delegate that backs the native getCloseTime method.
            /// </summary>
            static global::System.Delegate GetGetCloseTimeHandler ()
            {
                if (cb_getCloseTime == null)
                    cb_getCloseTime = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCloseTime));
                return cb_getCloseTime;
            }

            /// <summary>
            /// Resolves the EventInfo peer for native__this without taking ownership, then returns
            /// a fresh local handle to its CloseTime.
            /// </summary>
            static IntPtr n_GetCloseTime (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.CloseTime);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getCondition' and count(parameter)=0]"
            public virtual unsafe string Condition
            {
                // String getter registered like AbstractInfo; only the Java method name differs.
                [global::Android.Runtime.Register("getCondition", "()Ljava/lang/String;", "GetGetConditionHandler")]
                get
                {
                    const string __id = "getCondition.()Ljava/lang/String;";

                    // Virtual JNI call to getCondition; the result is a local reference to a Java
                    // string.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts to a managed string and frees the local reference; a null Java
                    // string yields null.
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Creates the getCondition callback delegate once and keeps it in cb_getCondition.
            /// </summary>
            static global::System.Delegate GetGetConditionHandler ()
            {
                if (cb_getCondition == null)
                    cb_getCondition = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCondition));
                return cb_getCondition;
            }

            /// <summary>
            /// Java-to-managed call for getCondition; the managed result is copied into a new Java
            /// string for the caller.
            /// </summary>
            static IntPtr n_GetCondition (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Condition);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getPlaceInfo' and count(parameter)=0]"
            public virtual unsafe string PlaceInfo
            {
                // String getter for getPlaceInfo, with the same conversion and release steps as
                // the other string getters.
                [global::Android.Runtime.Register("getPlaceInfo", "()Ljava/lang/String;", "GetGetPlaceInfoHandler")]
                get
                {
                    const string __id = "getPlaceInfo.()Ljava/lang/String;";

                    // Calls getPlaceInfo on the Java object behind this peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the getPlaceInfo callback delegate on first use.
            /// </summary>
            static global::System.Delegate GetGetPlaceInfoHandler ()
            {
                if (cb_getPlaceInfo == null)
                    cb_getPlaceInfo = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlaceInfo));
                return cb_getPlaceInfo;
            }

            /// <summary>
            /// Resolves the peer and returns its PlaceInfo as a new local Java string reference.
            /// </summary>
            static IntPtr n_GetPlaceInfo (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.PlaceInfo);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getSponsor' and count(parameter)=0]"
            public virtual unsafe string Sponsor
            {
                // String getter for getSponsor, marshalled like the other string getters.
                [global::Android.Runtime.Register("getSponsor", "()Ljava/lang/String;", "GetGetSponsorHandler")]
                get
                {
                    const string __id = "getSponsor.()Ljava/lang/String;";

                    // Calls getSponsor on the Java object behind this peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the getSponsor callback delegate on first use.
            /// </summary>
            static global::System.Delegate GetGetSponsorHandler ()
            {
                if (cb_getSponsor == null)
                    cb_getSponsor = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSponsor));
                return cb_getSponsor;
            }

            /// <summary>
            /// Resolves the peer and returns its Sponsor as a new Java string.
            /// </summary>
            static IntPtr n_GetSponsor (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Sponsor);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='getTheme' and count(parameter)=0]"
            public virtual unsafe string Theme
            {
                // String getter for getTheme, marshalled like the other string getters.
                [global::Android.Runtime.Register("getTheme", "()Ljava/lang/String;", "GetGetThemeHandler")]
                get
                {
                    const string __id = "getTheme.()Ljava/lang/String;";

                    // Calls getTheme on the Java object behind this peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the getTheme callback delegate on first use.
            /// </summary>
            static global::System.Delegate GetGetThemeHandler ()
            {
                if (cb_getTheme == null)
                    cb_getTheme = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTheme));
                return cb_getTheme;
            }

            /// <summary>
            /// Resolves the peer and returns its Theme as a new Java string.
            /// </summary>
            static IntPtr n_GetTheme (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Theme);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='describeContents' and count(parameter)=0]"
            [global::Android.Runtime.Register("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents()
            {
                // Part of the Parcelable contract. The Java result is a bit mask that describes
                // special objects in the parcelled data.
                const string __id = "describeContents.()I";

                // An int result comes back as a primitive, so there is no reference to convert or
                // release.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }

#pragma warning disable 0169
            /// <summary>
            /// The delegate type _JniMarshal_PP_I matches the (env, this) to int shape of
            /// describeContents.
            /// </summary>
            static global::System.Delegate GetDescribeContentsHandler ()
            {
                if (cb_describeContents == null)
                    cb_describeContents = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
                return cb_describeContents;
            }

            /// <summary>
            /// Java-to-managed path for describeContents; it forwards the call to the virtual
            /// DescribeContents on the resolved peer.
            /// </summary>
            static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.DescribeContents ();
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
            [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel(global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
            {
                // The JNI signature takes a Parcel and an int, which are the two slots filled
                // below.
                const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
                try {
                    // stackalloc keeps the argument slots on the stack, which is why the method is
                    // unsafe. The slots are valid only until this method returns.
                    var __args = stackalloc JniArgumentValue [2];
                    // The argument stores the parcel's JNI handle. A null parcel is passed to Java
                    // as a null reference.
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue ((int) p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the parcel peer reachable until the Java call returns. The argument
                    // slot holds only its raw handle, so without this line the GC could finalize
                    // the peer mid-call.
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// The delegate type _JniMarshal_PPLI_V matches (env, this, object, int) with a void
            /// result.
            /// </summary>
            static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
            {
                if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                    cb_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
                return cb_writeToParcel_Landroid_os_Parcel_I;
            }

            /// <summary>
            /// Rebuilds the managed arguments from the raw JNI values. The parcel goes through
            /// GetObject without ownership, because Java still owns that reference, and the int is
            /// cast back to ParcelableWriteFlags. Then the virtual WriteToParcel is called.
            /// </summary>
            static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
                __this.WriteToParcel (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// One table for the class, shared by all instances. It binds the JNI class name to
            /// this managed type and holds the class reference and the cached method and
            /// constructor IDs that every member above and every constructor below uses.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo", typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo));
            #region Constructors

            /// <summary>
            /// Used by the runtime to wrap an existing Java object. The transfer argument says
            /// whether this peer takes over javaReference or leaves it to its current owner.
            /// </summary>
            protected EventInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Default constructor. The base call starts with a zero handle, and the body then
            /// creates the Java object.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe EventInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // Handle is already set when the runtime activates this peer for a Java object
                // created from Java. In that case the Java side is already constructed, so
                // creating another object must be skipped.
                if (Handle != IntPtr.Zero)
                    return;

                // Starts creating the Java object for GetType(), which may be a managed subclass
                // rather than EventInfo itself.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                // Binds the new object to this peer before construction finishes. Callbacks made
                // by the Java constructor then find this peer instead of creating a second one.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Depending on the runtime, the Java constructor runs either in
                // StartCreateInstance or here on the already allocated object. Both steps must
                // run, in this order, with SetHandle between them.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/constructor[@name='TorrelioScan.EventInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
            [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
            protected unsafe EventInfo (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the runtime has already bound this peer to a Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // A single slot holds the parcel's handle; a null parcel reaches Java as null.
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
                } finally {
                    // Keeps the parcel peer alive until the Java constructor has read it.
                    global::System.GC.KeepAlive (p0);
                }
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/constructor[@name='TorrelioScan.EventInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.torrelio.ml.scan.TorrelioScan.EventTime'] and parameter[3][@type='com.galvorio.torrelio.ml.scan.TorrelioScan.EventTime'] and parameter[4][@type='java.lang.String']]"
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Ljava/lang/String;)V", "")]
            public unsafe EventInfo (string? p0, global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime? p1, global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime? p2, string? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when activation has already set the handle.
                if (Handle != IntPtr.Zero)
                    return;

                // The two Java strings are created before the try block so that the finally block
                // can delete them. A null managed string becomes a zero handle, which Java
                // receives as null.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p3 = JNIEnv.NewString (p3);
                try {
                    var __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (native_p0);
                    // The EventTime arguments are passed by handle, so the finally block keeps p1
                    // and p2 alive for the call. The strings need no KeepAlive because native_p0
                    // and native_p3 are references owned right here.
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (p2);
                    __args [3] = new JniArgumentValue (native_p3);
                    // The same signature string is passed to both creation steps, and the argument
                    // order must match it: String, EventTime, EventTime, String.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Ljava/lang/String;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Ljava/lang/String;)V", this, __args);
                } finally {
                    // Deletes the local string references once the constructor has consumed them.
                    // The Java object holds its own references to anything it stored.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p3);
                    // Ensures the EventTime peers are not finalized while their handles are in
                    // use.
                    global::System.GC.KeepAlive (p1);
                    global::System.GC.KeepAlive (p2);
                }
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventInfo']/constructor[@name='TorrelioScan.EventInfo' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.torrelio.ml.scan.TorrelioScan.EventTime'] and parameter[3][@type='com.galvorio.torrelio.ml.scan.TorrelioScan.EventTime'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe EventInfo (string? p0, global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime? p1, global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime? p2, string? p3, string? p4, string? p5, string? p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same steps as the four-argument constructor, with three more strings. The order
                // is String, EventTime, EventTime, then four Strings.
                if (Handle != IntPtr.Zero)
                    return;

                // Five local string references are created here. Each one is deleted in the
                // finally block below, whether or not construction succeeds.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p3 = JNIEnv.NewString (p3);
                IntPtr native_p4 = JNIEnv.NewString (p4);
                IntPtr native_p5 = JNIEnv.NewString (p5);
                IntPtr native_p6 = JNIEnv.NewString (p6);
                try {
                    // Seven slots, in the same order as the JNI signature used in both creation
                    // calls.
                    var __args = stackalloc JniArgumentValue [7];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (p2);
                    __args [3] = new JniArgumentValue (native_p3);
                    __args [4] = new JniArgumentValue (native_p4);
                    __args [5] = new JniArgumentValue (native_p5);
                    __args [6] = new JniArgumentValue (native_p6);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
                } finally {
                    // Frees every local string reference created above; only the two EventTime
                    // peers need KeepAlive.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p3);
                    JNIEnv.DeleteLocalRef (native_p4);
                    JNIEnv.DeleteLocalRef (native_p5);
                    JNIEnv.DeleteLocalRef (native_p6);
                    global::System.GC.KeepAlive (p1);
                    global::System.GC.KeepAlive (p2);
                }
            }
            #endregion
        }

        [global::Android.Runtime.Register("com/galvorio/torrelio/ml/scan/TorrelioScan$EventTime", DoNotGenerateAcw=true)]
        public partial class EventTime : global::Java.Lang.Object, global::Android.OS.IParcelable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/method[@name='getDay' and count(parameter)=0]"
            public virtual unsafe int Day
            {
                // Day and the other int getters of EventTime call InvokeVirtualInt32Method. It
                // returns the primitive directly, so there is no local reference to release.
                [global::Android.Runtime.Register("getDay", "()I", "GetGetDayHandler")]
                get
                {
                    const string __id = "getDay.()I";

                    // Virtual JNI call to getDay with no arguments.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            /// <summary>
            /// Cached callback delegate for getDay. Each cb_ field of EventTime sits next to the
            /// member it serves.
            /// </summary>
            static global::System.Delegate? cb_getDay;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getDay delegate once and returns the cached one afterwards.
            /// </summary>
            static global::System.Delegate GetGetDayHandler ()
            {
                if (cb_getDay == null)
                    cb_getDay = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDay));
                return cb_getDay;
            }

            /// <summary>
            /// Java-to-managed path for getDay; it returns the virtual Day of the resolved peer.
            /// </summary>
            static int n_GetDay (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Day;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/method[@name='getHours' and count(parameter)=0]"
            public virtual unsafe int Hours
            {
                // Int getter for getHours, marshalled like Day.
                [global::Android.Runtime.Register("getHours", "()I", "GetGetHoursHandler")]
                get
                {
                    const string __id = "getHours.()I";

                    // Calls getHours on the Java object behind this peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            /// <summary>
            /// Cached callback delegate for getHours.
            /// </summary>
            static global::System.Delegate? cb_getHours;
#pragma warning disable 0169
            /// <summary>
            /// Creates the getHours delegate on first request.
            /// </summary>
            static global::System.Delegate GetGetHoursHandler ()
            {
                if (cb_getHours == null)
                    cb_getHours = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHours));
                return cb_getHours;
            }

            /// <summary>
            /// Returns Hours from the peer resolved for native__this.
            /// </summary>
            static int n_GetHours (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Hours;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/method[@name='isUTCTime' and count(parameter)=0]"
            public virtual unsafe bool IsUTCTime
            {
                // Uses the Z (boolean) return signature; the JNI boolean arrives as a managed
                // bool.
                [global::Android.Runtime.Register("isUTCTime", "()Z", "GetIsUTCTimeHandler")]
                get
                {
                    const string __id = "isUTCTime.()Z";

                    // InvokeVirtualBooleanMethod is the boolean counterpart of the int calls used
                    // by the other getters.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                }
            }

            /// <summary>
            /// Cached callback delegate for isUTCTime.
            /// </summary>
            static global::System.Delegate? cb_isUTCTime;
#pragma warning disable 0169
            /// <summary>
            /// The delegate type _JniMarshal_PP_Z matches a boolean result.
            /// </summary>
            static global::System.Delegate GetIsUTCTimeHandler ()
            {
                if (cb_isUTCTime == null)
                    cb_isUTCTime = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsUTCTime));
                return cb_isUTCTime;
            }

            /// <summary>
            /// Returns IsUTCTime from the resolved peer, so an override is what Java sees.
            /// </summary>
            static bool n_IsUTCTime (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsUTCTime;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/method[@name='getMinutes' and count(parameter)=0]"
            public virtual unsafe int Minutes
            {
                // Int getter for getMinutes, marshalled like Day.
                [global::Android.Runtime.Register("getMinutes", "()I", "GetGetMinutesHandler")]
                get
                {
                    const string __id = "getMinutes.()I";

                    // Calls getMinutes on the Java object behind this peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            /// <summary>
            /// Cached callback delegate for getMinutes.
            /// </summary>
            static global::System.Delegate? cb_getMinutes;
#pragma warning disable 0169
            /// <summary>
            /// Creates the getMinutes delegate on first request.
            /// </summary>
            static global::System.Delegate GetGetMinutesHandler ()
            {
                if (cb_getMinutes == null)
                    cb_getMinutes = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMinutes));
                return cb_getMinutes;
            }

            /// <summary>
            /// Returns Minutes from the peer resolved for native__this.
            /// </summary>
            static int n_GetMinutes (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Minutes;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/method[@name='getMonth' and count(parameter)=0]"
            public virtual unsafe int Month
            {
                // Int getter for getMonth, marshalled like Day.
                [global::Android.Runtime.Register("getMonth", "()I", "GetGetMonthHandler")]
                get
                {
                    const string __id = "getMonth.()I";

                    // Calls getMonth on the Java object behind this peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            /// <summary>
            /// Cached callback delegate for getMonth.
            /// </summary>
            static global::System.Delegate? cb_getMonth;
#pragma warning disable 0169
            /// <summary>
            /// Creates the getMonth delegate on first request.
            /// </summary>
            static global::System.Delegate GetGetMonthHandler ()
            {
                if (cb_getMonth == null)
                    cb_getMonth = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMonth));
                return cb_getMonth;
            }

            /// <summary>
            /// Returns Month from the peer resolved for native__this.
            /// </summary>
            static int n_GetMonth (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Month;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/method[@name='getOriginalValue' and count(parameter)=0]"
            public virtual unsafe string OriginalValue
            {
                // The one string getter on EventTime. It converts the result and frees the local
                // reference like EventInfo's string getters.
                [global::Android.Runtime.Register("getOriginalValue", "()Ljava/lang/String;", "GetGetOriginalValueHandler")]
                get
                {
                    const string __id = "getOriginalValue.()Ljava/lang/String;";

                    // The Java call returns a local reference to a Java string, or zero for null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts to a managed string and deletes the local reference.
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached callback delegate for getOriginalValue.
            /// </summary>
            static global::System.Delegate? cb_getOriginalValue;
#pragma warning disable 0169
            /// <summary>
            /// Creates the getOriginalValue delegate on first request.
            /// </summary>
            static global::System.Delegate GetGetOriginalValueHandler ()
            {
                if (cb_getOriginalValue == null)
                    cb_getOriginalValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOriginalValue));
                return cb_getOriginalValue;
            }

            /// <summary>
            /// Resolves the peer and returns its OriginalValue as a new local Java string.
            /// </summary>
            static IntPtr n_GetOriginalValue (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.OriginalValue);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for getSeconds, which is declared ahead of the Seconds
            /// property it serves.
            /// </summary>
            static global::System.Delegate? cb_getSeconds;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getSeconds delegate once and keeps it in cb_getSeconds.
            /// </summary>
            static global::System.Delegate GetGetSecondsHandler ()
            {
                if (cb_getSeconds == null)
                    cb_getSeconds = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSeconds));
                return cb_getSeconds;
            }

            /// <summary>
            /// Expression form of the same callback pattern. The null-forgiving operator only
            /// silences the nullable warning, so a null peer lookup would throw
            /// NullReferenceException here.
            /// </summary>
            static int n_GetSeconds (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Seconds;

            /// <summary>
            /// Int getter for getSeconds. It passes the method key inline instead of through a
            /// local __id constant, but the call is the same.
            /// </summary>
            public virtual unsafe int Seconds {
                [global::Android.Runtime.Register("getSeconds", "()I", "GetGetSecondsHandler")]
                get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getSeconds.()I", this, null); }
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate slot declared in the same style as the other cb_ fields.
            /// </summary>
            static global::System.Delegate? cb_getYear;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/field[@name='CREATOR']"
            [global::Android.Runtime.Register ("CREATOR")]
            public static global::Android.OS.IParcelableCreator? Creator {
                // Reads the static Java field CREATOR on every access; nothing is cached on the
                // managed side. Android looks up this public static field to recreate parcelled
                // objects.
                get {
                    const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
            		// The field key joins the name and the Parcelable$Creator type descriptor. The
            		// value comes back as a local reference.
            		var __v = _members.StaticFields.GetObjectValue (__id);
            		// Wraps the reference as an IParcelableCreator and takes over the local
            		// reference.
            		return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Callback delegate slot for describeContents, used by GetDescribeContentsHandler
            /// below.
            /// </summary>
            static global::System.Delegate? cb_describeContents;

            /// <summary>
            /// Callback delegate slot for writeToParcel, used by the handler below.
            /// </summary>
            static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

            /// <summary>
            /// Member table for EventTime. Every getter, constructor and the CREATOR lookup of this
            /// class resolve their IDs through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$EventTime", typeof (EventTime));

            /// <summary>
            /// ??= builds the delegate only while the cached field is still null. This is the same
            /// lazy caching as the longer handlers, in short form.
            /// </summary>
            static Delegate GetDescribeContentsHandler () => cb_describeContents ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));

            /// <summary>
            /// Resolves the EventTime peer without taking ownership of native__this and forwards
            /// the call to its virtual DescribeContents.
            /// </summary>
            static int n_DescribeContents (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();

            /// <summary>
            /// Returns the Java describeContents result unchanged.
            /// </summary>
            [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents () => _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);

            /// <summary>
            /// Lazily caches the writeToParcel callback delegate with the (env, this, object, int)
            /// to void shape.
            /// </summary>
            static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler () => cb_writeToParcel_Landroid_os_Parcel_I ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));

            /// <summary>
            /// Rebuilds the parcel peer and the write flags from their raw JNI values, then calls
            /// the virtual WriteToParcel on the resolved EventTime peer.
            /// </summary>
            static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1) => global::Java.Lang.Object.GetObject<EventTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteToParcel (global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!, (global::Android.OS.ParcelableWriteFlags) native_p1);

            [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // Reads the handle directly, so a null parcel is passed as a zero handle,
                    // which Java receives as null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The flags travel as their raw int value.
                    __args [1] = new JniArgumentValue ((int) p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
                } finally {
                    // Keeps the parcel peer reachable until the Java call returns, because only
                    // its raw handle is in the argument slot.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// new hides the inherited class_ref, so code in this assembly that asks EventTime for
            /// its class gets the EventTime Java class handle from _members.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the base class at EventTime's own member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Java class handle that the base class uses as the dispatch threshold for EventTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type that pairs with ThresholdClass; a subclass instance's GetType() differs
            /// from it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            #region Constructors

            /// <summary>
            /// Wraps an existing Java EventTime; transfer decides whether this peer owns
            /// javaReference.
            /// </summary>
            protected EventTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Default constructor. It follows the same two-step creation as EventInfo's, with
            /// SetHandle between the steps.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe EventTime () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // Skips creation when activation from Java has already bound this peer.
                if (Handle != IntPtr.Zero)
                    return;

                // Creates the Java object for GetType(), which may be a managed subclass.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                // Binds the handle before construction completes, so callbacks from the Java
                // constructor find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes construction with the same signature key that StartCreateInstance used.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/constructor[@name='TorrelioScan.EventTime' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
            [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
            protected unsafe EventTime (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation if the handle is already set.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The parcel is passed by handle; a null parcel becomes a Java null.
                    __args [0] = new JniArgumentValue (p0);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
                } finally {
                    // Keeps the parcel peer alive until the Java constructor has read from it.
                    global::System.GC.KeepAlive (p0);
                }
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/constructor[@name='TorrelioScan.EventTime' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
            [global::Android.Runtime.Register (".ctor", "(IIIIII)V", "")]
            public unsafe EventTime (int p0, int p1, int p2, int p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Six int arguments, passed in order as JNI ints. The managed side checks no
                // ranges, so what each value may be is up to the Java constructor.
                const string __id = "(IIIIII)V";

                // Skips creation if activation already set the handle.
                if (Handle != IntPtr.Zero)
                    return;

                // No try/finally is needed: every argument is a primitive, so there are no local
                // references to free and no peers to keep alive.
                var __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                // Uses the same __id for both creation steps, so the constructor ID is looked up
                // under one key.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.EventTime']/constructor[@name='TorrelioScan.EventTime' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
            [global::Android.Runtime.Register (".ctor", "(IIIIIIZLjava/lang/String;)V", "")]
            public unsafe EventTime (int p0, int p1, int p2, int p3, int p4, int p5, bool p6, string? p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Extends the six-int form with a boolean and a string. The string is the only
                // argument that needs a local reference.
                if (Handle != IntPtr.Zero)
                    return;

                // Created before the try block so that the finally block can delete it. A null p7
                // becomes a zero handle, which Java receives as null.
                IntPtr native_p7 = JNIEnv.NewString (p7);
                try {
                    var __args = stackalloc JniArgumentValue [8];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (p2);
                    __args [3] = new JniArgumentValue (p3);
                    __args [4] = new JniArgumentValue (p4);
                    __args [5] = new JniArgumentValue (p5);
                    // The bool is passed as a JNI boolean, matching Z in the signature.
                    __args [6] = new JniArgumentValue (p6);
                    __args [7] = new JniArgumentValue (native_p7);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIIIZLjava/lang/String;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(IIIIIIZLjava/lang/String;)V", this, __args);
                } finally {
                    // Frees the string's local reference after the Java constructor has consumed
                    // it.
                    JNIEnv.DeleteLocalRef (native_p7);
                }
            }
            #endregion
        }
    }
}
