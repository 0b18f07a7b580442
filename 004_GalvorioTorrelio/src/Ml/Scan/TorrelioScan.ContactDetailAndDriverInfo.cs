/*
 * Exposes the Java classes TorrelioScan$ContactDetail and TorrelioScan$DriverInfo to C# as managed
 * peers over JNI. Each property, method or constructor called from C# is forwarded to the Java
 * member named by its "name.signature" string through a static JniPeerMembers table. The returned
 * local reference is then turned into a managed string, list, array or peer, and that object takes
 * ownership of the reference. The opposite direction goes through the Register attributes: each
 * names a static Get...Handler that lazily builds and caches a delegate around an n_ method, so
 * that Java calls on a managed subclass reach its C# override. Constructors create and bind the
 * Java object only when the peer has no handle yet, and Parcelable calls are forwarded the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Galvorio.Torrelio.Mlsdk.Common;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Galvorio.Torrelio.Ml.Scan
{
    public partial class TorrelioScan : TorrelioScanBase
    {
       [Android.Runtime.Register("com/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail", DoNotGenerateAcw = true)]
       public partial class ContactDetail : Java.Lang.Object, Android.OS.IParcelable
       {
           /// <summary>
           /// Delegate caches for the Java-to-managed entry points, one per overridable member,
           /// shared by all ContactDetail instances and null until the matching Get...Handler first
           /// runs.
           /// </summary>
           private static Delegate cb_getPeopleName, cb_getTelPhoneNumbers, cb_getTitle, cb_describeContents, cb_getContactLinks, cb_writeToParcel_Landroid_os_Parcel_I;
           /// <summary>
           /// Wraps an existing Java object instead of creating one; transfer tells the base
           /// whether the peer now owns the given reference or must leave it to the caller.
           /// </summary>
           protected ContactDetail(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

           /// <summary>
           /// Creates a new Java ContactDetail through its no-argument constructor.
           /// </summary>
           [Android.Runtime.Register(".ctor", "()V", "")]
           public unsafe ContactDetail() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
           {
               // A non-zero handle means the peer is already bound to a Java object, so creating
               // another here would leave two Java objects for one peer.
               if (Handle != IntPtr.Zero)
                   return;
               // Construction is split into start and finish so that SetHandle can bind this peer
               // in between, which lets Java code run by the constructor find this peer if it
               // calls back into overridden members.
               var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
               // TransferLocalRef hands the local reference to the peer, which keeps its own
               // reference from then on; the caller must not delete it afterwards.
               SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
               _members.InstanceMethods.FinishCreateInstance("()V", this, null);
           }
           /// <summary>
           /// Per-class table that looks up and caches JNI method and field IDs from the
           /// "name.signature" strings used below; every Java call in ContactDetail goes through
           /// it, so a typo in a signature string only fails at the first call.
           /// </summary>
           private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail", typeof(ContactDetail));

           /// <summary>
           /// Named by the Register attribute on PeopleName's getter; the delegate is built once
           /// and the same instance is returned on every later request.
           /// </summary>
           private static Delegate GetGetPeopleNameHandler()
           {
               if (cb_getPeopleName == null)
                   cb_getPeopleName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPeopleName));
               return cb_getPeopleName;
           }

           /// <summary>
           /// Called from Java. The peer is looked up with DoNotTransfer because Java still owns
           /// native__this, the virtual property is read so an override runs, and the result is
           /// returned as a new local reference for Java to own.
           /// </summary>
           private static IntPtr n_GetPeopleName(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PeopleName);
           }
           /// <summary>
           /// Calls Java getPeopleName and wraps the returned reference as a PeopleName peer that
           /// takes over the local reference. When this object is a managed subclass, the call is
           /// made nonvirtually on this Java class, so an override that calls base reaches the Java
           /// code instead of looping back through its own Java override.
           /// </summary>
           public virtual unsafe TorrelioScan.PeopleName PeopleName
           {
               [Android.Runtime.Register("getPeopleName", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$PeopleName;", "GetGetPeopleNameHandler")]
               get
               {
                   return global::Java.Lang.Object.GetObject<TorrelioScan.PeopleName>(_members.InstanceMethods.InvokeVirtualObjectMethod("getPeopleName.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$PeopleName;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the delegate named in the getTelPhoneNumbers Register
           /// attribute.
           /// </summary>
           private static Delegate GetGetTelPhoneNumbersHandler()
           {
               if (cb_getTelPhoneNumbers == null)
                   cb_getTelPhoneNumbers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTelPhoneNumbers));
               return cb_getTelPhoneNumbers;
           }

           /// <summary>
           /// Converts whatever IList the managed property returns into a Java list handle, because
           /// Java declared the return type as java.util.List.
           /// </summary>
           private static IntPtr n_GetTelPhoneNumbers(IntPtr jnienv, IntPtr native__this)
           {
               return JavaList<TorrelioScan.TelPhoneNumber>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TelPhoneNumbers);
           }
           /// <summary>
           /// The Java signature returns a raw java.util.List, so the element type TelPhoneNumber
           /// is applied only on the managed side when items are read.
           /// </summary>
           public virtual unsafe IList<TorrelioScan.TelPhoneNumber> TelPhoneNumbers
           {
               [Android.Runtime.Register("getTelPhoneNumbers", "()Ljava/util/List;", "GetGetTelPhoneNumbersHandler")]
               get
               {
                   // FromJniHandle takes ownership of the local reference returned by
                   // getTelPhoneNumbers and exposes it as an IList of TelPhoneNumber.
                   return JavaList<TorrelioScan.TelPhoneNumber>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getTelPhoneNumbers.()Ljava/util/List;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the delegate for getTitle.
           /// </summary>
           private static Delegate GetGetTitleHandler()
           {
               if (cb_getTitle == null)
                   cb_getTitle = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTitle));
               return cb_getTitle;
           }

           /// <summary>
           /// Converts the managed Title into a new Java string reference for the calling Java
           /// code.
           /// </summary>
           private static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Title);
           }
           /// <summary>
           /// Reads Java getTitle; GetString converts the Java string to a C# string and, with
           /// TransferLocalRef, releases the local reference afterwards.
           /// </summary>
           public virtual unsafe string Title
           {
               [Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTitle.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds the int-returning delegate for describeContents; it uses
           /// _JniMarshal_PP_I because the Java result is a primitive int, not an object reference.
           /// </summary>
           private static Delegate GetDescribeContentsHandler()
           {
               if (cb_describeContents == null)
                   cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
               return cb_describeContents;
           }

           /// <summary>
           /// Called from Java; the int from the managed DescribeContents passes back unchanged.
           /// </summary>
           private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
           {
               return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents();
           }
           /// <summary>
           /// Part of Android.OS.IParcelable: returns the Java object's describeContents bit mask
           /// unchanged.
           /// </summary>
           [Android.Runtime.Register("describeContents", "()I", "GetDescribeContentsHandler")]
           public virtual unsafe int DescribeContents()
           {
               return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, (JniArgumentValue*) null);
           }

           /// <summary>
           /// Lazily builds and caches the delegate for getContactLinks.
           /// </summary>
           private static Delegate GetGetContactLinksHandler()
           {
               if (cb_getContactLinks == null)
                   cb_getContactLinks = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContactLinks));
               return cb_getContactLinks;
           }

           /// <summary>
           /// Converts the managed string array from GetContactLinks into a new Java String[]
           /// reference for the caller.
           /// </summary>
           private static IntPtr n_GetContactLinks(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetContactLinks());
           }
           /// <summary>
           /// Calls Java getContactLinks and converts the returned String[] into a managed
           /// string[], passing typeof(string) as the element type for the conversion.
           /// </summary>
           [Android.Runtime.Register("getContactLinks", "()[Ljava/lang/String;", "GetGetContactLinksHandler")]
           public virtual unsafe string[] GetContactLinks()
           {
               return (string[]) JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("getContactLinks.()[Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
           }

           /// <summary>
           /// Lazily builds the delegate for writeToParcel; _JniMarshal_PPLI_V matches one object
           /// argument, one int argument and no result.
           /// </summary>
           private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
           {
               if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                   cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
               return cb_writeToParcel_Landroid_os_Parcel_I;
           }

           /// <summary>
           /// Called from Java. The Parcel is wrapped without taking ownership, since Java still
           /// holds it, and the raw int is cast to ParcelableWriteFlags before the managed
           /// WriteToParcel runs.
           /// </summary>
           private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
           {
               global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WriteToParcel(global::Java.Lang.Object.GetObject<Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer), (Android.OS.ParcelableWriteFlags) native_p1);
           }
           /// <summary>
           /// Writes this object into the parcel by calling Java writeToParcel; p1 carries the
           /// Parcelable write flags as an int.
           /// </summary>
           [Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
           public virtual unsafe void WriteToParcel(Android.OS.Parcel p0, [Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
           {
               try
               {
                   // The two JNI arguments live in a stack buffer, which is only valid until this
                   // method returns; that is long enough because the Java call completes before
                   // then.
                   JniArgumentValue* parameters = stackalloc JniArgumentValue[2];
                   // A null Parcel is passed to Java as a null reference rather than rejected
                   // here.
                   parameters[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                   parameters[1] = new JniArgumentValue((int) p1);
                   _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, parameters);
               }
               finally
               {
                   // Keeps the managed Parcel reachable until the Java call has returned, so its
                   // handle cannot be released while Java is still using it.
                   GC.KeepAlive((System.Object) p0);
               }
           }
       }

       [Android.Runtime.Register("com/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo", DoNotGenerateAcw = true)]
       public partial class DriverInfo : Java.Lang.Object, Android.OS.IParcelable
       {
           /// <summary>
           /// Reads the static Java CREATOR field on every access and wraps it as an
           /// IParcelableCreator, which Android uses to rebuild DriverInfo objects from a Parcel.
           /// </summary>
           [Android.Runtime.Register("CREATOR")]
           public static Android.OS.IParcelableCreator Creator
           {
               get { return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
           }
           /// <summary>
           /// The JNI class reference held by _members, for callers that need the jclass of
           /// TorrelioScan$DriverInfo.
           /// </summary>
           internal static System.IntPtr class_ref
           {
               get { return _members.JniPeerType.PeerReference.Handle; }
           }
           /// <summary>
           /// Points the base Java.Lang.Object at DriverInfo's own member table instead of an
           /// inherited one.
           /// </summary>
           [DebuggerBrowsable(DebuggerBrowsableState.Never)]
           [EditorBrowsable(EditorBrowsableState.Never)]
           public override JniPeerMembers JniPeerMembers => _members;
           /// <summary>
           /// ThresholdClass and ThresholdType mark DriverInfo as the boundary the runtime checks
           /// when deciding whether a call on this object is dispatched directly or treated as
           /// coming from a managed subclass.
           /// </summary>
           [DebuggerBrowsable(DebuggerBrowsableState.Never)]
           [EditorBrowsable(EditorBrowsableState.Never)]
           protected override System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
           [DebuggerBrowsable(DebuggerBrowsableState.Never)]
           [EditorBrowsable(EditorBrowsableState.Never)]
           protected override System.Type ThresholdType => _members.ManagedPeerType;
           /// <summary>
           /// Wraps an existing Java DriverInfo reference; ownership of javaReference follows the
           /// transfer argument.
           /// </summary>
           protected DriverInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
           {
           }
           /// <summary>
           /// Creates an empty Java DriverInfo with the no-argument constructor.
           /// </summary>
           [Android.Runtime.Register(".ctor", "()V", "")]
           public unsafe DriverInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
           {
               if (Handle != IntPtr.Zero)
                   return;
               // The runtime type is passed so that a managed subclass gets an instance of its own
               // generated Java class instead of TorrelioScan$DriverInfo.
               JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), (JniArgumentValue*) null);
               // The peer takes over the local reference from StartCreateInstance before the Java
               // constructor finishes running.
               this.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
               // Completes construction with the same "()V" signature used to start it; the two
               // strings must stay identical.
               _members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable) this, (JniArgumentValue*) null);
           }
           /// <summary>
           /// Rebuilds a Java DriverInfo from a Parcel through the (Parcel) constructor; it is
           /// protected, so only subclasses call it directly.
           /// </summary>
           [Android.Runtime.Register(".ctor", "(Landroid/os/Parcel;)V", "")]
           protected unsafe DriverInfo(Android.OS.Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
           {
               // Skips creation when a Java object is already bound, as in the other constructors.
               if (Handle != IntPtr.Zero)
                   return;
               try
               {
                   JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
                   // A null Parcel is passed on to Java as a null reference.
                   jniArgumentValuePtr[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                   // Both StartCreateInstance and FinishCreateInstance receive the same argument
                   // buffer so the Java constructor sees the parcel.
                   JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", ((object)this).GetType(), jniArgumentValuePtr);
                   this.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                   _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", (IJavaPeerable) this, jniArgumentValuePtr);
               }
               finally
               {
                   // Keeps the Parcel peer alive until the Java constructor has consumed it.
                   GC.KeepAlive((System.Object) p0);
               }
           }
           /// <summary>
           /// Builds a Java DriverInfo from five strings passed positionally as p0 to p4; their
           /// order must match the Java constructor's parameter order, since all share one type and
           /// a swap would not be caught.
           /// </summary>
           [Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
           public unsafe DriverInfo(string p0, string p1, string p2, string p3, string p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
           {
               // Returns early before any Java strings are allocated, so nothing needs cleaning up
               // on this path.
               if (Handle != IntPtr.Zero)
                   return;
               // Each C# string becomes a Java string local reference before the call; a null
               // argument becomes a Java null.
               IntPtr utf8String1 = JNIEnv.NewString(p0);
               IntPtr utf8String2 = JNIEnv.NewString(p1);
               IntPtr utf8String3 = JNIEnv.NewString(p2);
               IntPtr utf8String4 = JNIEnv.NewString(p3);
               IntPtr utf8String5 = JNIEnv.NewString(p4);
               try
               {
                   // Slot k holds p(k), matching the five String entries in the JNI signature;
                   // changing the parameter count means updating the buffer size, the signature in
                   // the Register attribute and both signature strings below.
                   JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[5];
                   jniArgumentValuePtr[0] = new JniArgumentValue(utf8String1);
                   jniArgumentValuePtr[1] = new JniArgumentValue(utf8String2);
                   jniArgumentValuePtr[2] = new JniArgumentValue(utf8String3);
                   jniArgumentValuePtr[3] = new JniArgumentValue(utf8String4);
                   jniArgumentValuePtr[4] = new JniArgumentValue(utf8String5);
                   JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType(), jniArgumentValuePtr);
                   // Binding the handle here, between start and finish, follows the same order as
                   // the other constructors.
                   this.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                   _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", (IJavaPeerable) this, jniArgumentValuePtr);
               }
               finally
               {
                   // The Java strings were only needed for the constructor call; deleting their
                   // local references in finally frees them whether or not the constructor throws.
                   JNIEnv.DeleteLocalRef(utf8String1);
                   JNIEnv.DeleteLocalRef(utf8String2);
                   JNIEnv.DeleteLocalRef(utf8String3);
                   JNIEnv.DeleteLocalRef(utf8String4);
                   JNIEnv.DeleteLocalRef(utf8String5);
               }
           }
           /// <summary>
           /// Builds a Java DriverInfo from eighteen strings, p0 to p17, passed in order; the JNI
           /// signature lists String eighteen times and must match the parameter count exactly in
           /// the attribute and in both create calls.
           /// </summary>
           [Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
           public unsafe DriverInfo(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
           {
               // An already bound handle returns before any string conversion, so the finally
               // block never runs on that path.
               if (Handle != IntPtr.Zero)
                   return;
               // Converts every argument to a Java string reference up front; index n of
               // utf8String(n+1) corresponds to parameter p(n).
               IntPtr utf8String1 = JNIEnv.NewString(p0);
               IntPtr utf8String2 = JNIEnv.NewString(p1);
               IntPtr utf8String3 = JNIEnv.NewString(p2);
               IntPtr utf8String4 = JNIEnv.NewString(p3);
               IntPtr utf8String5 = JNIEnv.NewString(p4);
               IntPtr utf8String6 = JNIEnv.NewString(p5);
               IntPtr utf8String7 = JNIEnv.NewString(p6);
               IntPtr utf8String8 = JNIEnv.NewString(p7);
               IntPtr utf8String9 = JNIEnv.NewString(p8);
               IntPtr utf8String10 = JNIEnv.NewString(p9);
               IntPtr utf8String11 = JNIEnv.NewString(p10);
               IntPtr utf8String12 = JNIEnv.NewString(p11);
               IntPtr utf8String13 = JNIEnv.NewString(p12);
               IntPtr utf8String14 = JNIEnv.NewString(p13);
               IntPtr utf8String15 = JNIEnv.NewString(p14);
               IntPtr utf8String16 = JNIEnv.NewString(p15);
               IntPtr utf8String17 = JNIEnv.NewString(p16);
               IntPtr utf8String18 = JNIEnv.NewString(p17);
               try
               {
                   // Eighteen slots on the stack, one per Java String parameter, filled in
                   // parameter order.
                   JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[18];
                   jniArgumentValuePtr[0] = new JniArgumentValue(utf8String1);
                   jniArgumentValuePtr[1] = new JniArgumentValue(utf8String2);
                   jniArgumentValuePtr[2] = new JniArgumentValue(utf8String3);
                   jniArgumentValuePtr[3] = new JniArgumentValue(utf8String4);
                   jniArgumentValuePtr[4] = new JniArgumentValue(utf8String5);
                   jniArgumentValuePtr[5] = new JniArgumentValue(utf8String6);
                   jniArgumentValuePtr[6] = new JniArgumentValue(utf8String7);
                   jniArgumentValuePtr[7] = new JniArgumentValue(utf8String8);
                   jniArgumentValuePtr[8] = new JniArgumentValue(utf8String9);
                   jniArgumentValuePtr[9] = new JniArgumentValue(utf8String10);
                   jniArgumentValuePtr[10] = new JniArgumentValue(utf8String11);
                   jniArgumentValuePtr[11] = new JniArgumentValue(utf8String12);
                   jniArgumentValuePtr[12] = new JniArgumentValue(utf8String13);
                   jniArgumentValuePtr[13] = new JniArgumentValue(utf8String14);
                   jniArgumentValuePtr[14] = new JniArgumentValue(utf8String15);
                   jniArgumentValuePtr[15] = new JniArgumentValue(utf8String16);
                   jniArgumentValuePtr[16] = new JniArgumentValue(utf8String17);
                   jniArgumentValuePtr[17] = new JniArgumentValue(utf8String18);
                   // The runtime type is again passed so that a managed subclass gets its own Java
                   // class.
                   JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType(), jniArgumentValuePtr);
                   this.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                   _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", (IJavaPeerable) this, jniArgumentValuePtr);
               }
               finally
               {
                   // Releases all eighteen temporary local references after construction, whether
                   // it succeeds or throws.
                   JNIEnv.DeleteLocalRef(utf8String1);
                   JNIEnv.DeleteLocalRef(utf8String2);
                   JNIEnv.DeleteLocalRef(utf8String3);
                   JNIEnv.DeleteLocalRef(utf8String4);
                   JNIEnv.DeleteLocalRef(utf8String5);
                   JNIEnv.DeleteLocalRef(utf8String6);
                   JNIEnv.DeleteLocalRef(utf8String7);
                   JNIEnv.DeleteLocalRef(utf8String8);
                   JNIEnv.DeleteLocalRef(utf8String9);
                   JNIEnv.DeleteLocalRef(utf8String10);
                   JNIEnv.DeleteLocalRef(utf8String11);
                   JNIEnv.DeleteLocalRef(utf8String12);
                   JNIEnv.DeleteLocalRef(utf8String13);
                   JNIEnv.DeleteLocalRef(utf8String14);
                   JNIEnv.DeleteLocalRef(utf8String15);
                   JNIEnv.DeleteLocalRef(utf8String16);
                   JNIEnv.DeleteLocalRef(utf8String17);
                   JNIEnv.DeleteLocalRef(utf8String18);
               }
           }
           /// <summary>
           /// Lazily filled cache for the getAvenue entry point, shared by all DriverInfo
           /// instances.
           /// </summary>
           private static Delegate cb_getAvenue;
           /// <summary>
           /// Reads Java getAvenue and converts the result to a C# string, releasing the Java local
           /// reference.
           /// </summary>
           public virtual unsafe string Avenue
           {
               [Android.Runtime.Register("getAvenue", "()Ljava/lang/String;", "GetGetAvenueHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAvenue.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Named by the Register attribute on Avenue; builds the delegate on first request and
           /// returns the same one afterwards.
           /// </summary>
           private static Delegate GetGetAvenueHandler()
           {
               if (cb_getAvenue == null)
                   cb_getAvenue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAvenue));
               return cb_getAvenue;
           }

           /// <summary>
           /// Called from Java; returns the managed Avenue value as a new Java string reference.
           /// </summary>
           private static IntPtr n_GetAvenue(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Avenue);
           }
           private static Delegate cb_getCertificateNumber;
           /// <summary>
           /// Reads Java getCertificateNumber as a string; the value comes straight from Java
           /// without any managed-side parsing.
           /// </summary>
           public virtual unsafe string CertificateNumber
           {
               [Android.Runtime.Register("getCertificateNumber", "()Ljava/lang/String;", "GetGetCertificateNumberHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCertificateNumber.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getCertificateNumber delegate.
           /// </summary>
           private static Delegate GetGetCertificateNumberHandler()
           {
               if (cb_getCertificateNumber == null)
                   cb_getCertificateNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCertificateNumber));
               return cb_getCertificateNumber;
           }

           /// <summary>
           /// Java-side entry that runs the managed CertificateNumber getter, including any
           /// override.
           /// </summary>
           private static IntPtr n_GetCertificateNumber(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CertificateNumber);
           }
           private static Delegate cb_getCertificateType;
           /// <summary>
           /// Reads Java getCertificateType as a plain string.
           /// </summary>
           public virtual unsafe string CertificateType
           {
               [Android.Runtime.Register("getCertificateType", "()Ljava/lang/String;", "GetGetCertificateTypeHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCertificateType.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getCertificateType delegate.
           /// </summary>
           private static Delegate GetGetCertificateTypeHandler()
           {
               if (cb_getCertificateType == null)
                   cb_getCertificateType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCertificateType));
               return cb_getCertificateType;
           }

           /// <summary>
           /// Java-side entry returning the managed CertificateType as a Java string.
           /// </summary>
           private static IntPtr n_GetCertificateType(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CertificateType);
           }
           private static Delegate cb_getCity;
           /// <summary>
           /// Reads Java getCity.
           /// </summary>
           public virtual unsafe string City
           {
               [Android.Runtime.Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCity.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getCity delegate.
           /// </summary>
           private static Delegate GetGetCityHandler()
           {
               if (cb_getCity == null)
                   cb_getCity = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCity));
               return cb_getCity;
           }

           /// <summary>
           /// Java-side entry returning the managed City value.
           /// </summary>
           private static IntPtr n_GetCity(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).City);
           }
           private static Delegate cb_getCountryOfIssue;
           /// <summary>
           /// Reads Java getCountryOfIssue as a string.
           /// </summary>
           public virtual unsafe string CountryOfIssue
           {
               [Android.Runtime.Register("getCountryOfIssue", "()Ljava/lang/String;", "GetGetCountryOfIssueHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCountryOfIssue.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getCountryOfIssue delegate.
           /// </summary>
           private static Delegate GetGetCountryOfIssueHandler()
           {
               if (cb_getCountryOfIssue == null)
                   cb_getCountryOfIssue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountryOfIssue));
               return cb_getCountryOfIssue;
           }

           /// <summary>
           /// Java-side entry returning the managed CountryOfIssue value.
           /// </summary>
           private static IntPtr n_GetCountryOfIssue(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CountryOfIssue);
           }
           private static Delegate cb_getDateOfBirth;
           /// <summary>
           /// Reads Java getDateOfBirth; the result stays a string, and no date parsing happens
           /// here.
           /// </summary>
           public virtual unsafe string DateOfBirth
           {
               [Android.Runtime.Register("getDateOfBirth", "()Ljava/lang/String;", "GetGetDateOfBirthHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDateOfBirth.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getDateOfBirth delegate.
           /// </summary>
           private static Delegate GetGetDateOfBirthHandler()
           {
               if (cb_getDateOfBirth == null)
                   cb_getDateOfBirth = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDateOfBirth));
               return cb_getDateOfBirth;
           }

           /// <summary>
           /// Java-side entry returning the managed DateOfBirth string.
           /// </summary>
           private static IntPtr n_GetDateOfBirth(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DateOfBirth);
           }
           private static Delegate cb_getDateOfExpire;
           /// <summary>
           /// Reads Java getDateOfExpire as an unparsed string.
           /// </summary>
           public virtual unsafe string DateOfExpire
           {
               [Android.Runtime.Register("getDateOfExpire", "()Ljava/lang/String;", "GetGetDateOfExpireHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDateOfExpire.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getDateOfExpire delegate.
           /// </summary>
           private static Delegate GetGetDateOfExpireHandler()
           {
               if (cb_getDateOfExpire == null)
                   cb_getDateOfExpire = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDateOfExpire));
               return cb_getDateOfExpire;
           }

           /// <summary>
           /// Java-side entry returning the managed DateOfExpire string.
           /// </summary>
           private static IntPtr n_GetDateOfExpire(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DateOfExpire);
           }
           private static Delegate cb_getDateOfIssue;
           /// <summary>
           /// Reads Java getDateOfIssue as an unparsed string.
           /// </summary>
           public virtual unsafe string DateOfIssue
           {
               [Android.Runtime.Register("getDateOfIssue", "()Ljava/lang/String;", "GetGetDateOfIssueHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDateOfIssue.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getDateOfIssue delegate.
           /// </summary>
           private static Delegate GetGetDateOfIssueHandler()
           {
               if (cb_getDateOfIssue == null)
                   cb_getDateOfIssue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDateOfIssue));
               return cb_getDateOfIssue;
           }

           /// <summary>
           /// Java-side entry returning the managed DateOfIssue string.
           /// </summary>
           private static IntPtr n_GetDateOfIssue(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DateOfIssue);
           }
           private static Delegate cb_getEyeColor;
           /// <summary>
           /// Reads Java getEyeColor as a string.
           /// </summary>
           public virtual unsafe string EyeColor
           {
               [Android.Runtime.Register("getEyeColor", "()Ljava/lang/String;", "GetGetEyeColorHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getEyeColor.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getEyeColor delegate.
           /// </summary>
           private static Delegate GetGetEyeColorHandler()
           {
               if (cb_getEyeColor == null)
                   cb_getEyeColor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEyeColor));
               return cb_getEyeColor;
           }

           /// <summary>
           /// Java-side entry returning the managed EyeColor value.
           /// </summary>
           private static IntPtr n_GetEyeColor(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EyeColor);
           }
           private static Delegate cb_getFamilyName;
           /// <summary>
           /// Reads Java getFamilyName as a string.
           /// </summary>
           public virtual unsafe string FamilyName
           {
               [Android.Runtime.Register("getFamilyName", "()Ljava/lang/String;", "GetGetFamilyNameHandler")]
               get
               {
                   return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getFamilyName.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
               }
           }

           /// <summary>
           /// Lazily builds and caches the getFamilyName delegate.
           /// </summary>
           private static Delegate GetGetFamilyNameHandler()
           {
               if (cb_getFamilyName == null)
                   cb_getFamilyName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFamilyName));
               return cb_getFamilyName;
           }

           /// <summary>
           /// Java-side entry returning the managed FamilyName value.
           /// </summary>
           private static IntPtr n_GetFamilyName(IntPtr jnienv, IntPtr native__this)
           {
               return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FamilyName);
           }
           /// <summary>
           /// More delegate cache fields of the same kind, one per Java getter name; each holds at
           /// most one delegate shared by all instances and stays null until assigned.
           /// </summary>
           private static Delegate cb_getGivenName;
           private static Delegate cb_getHairColor;
           private static Delegate cb_getHeight;
           private static Delegate cb_getMiddleName;
           private static Delegate cb_getProvince;
           private static Delegate cb_getSex;
           private static Delegate cb_getWeightRange;
           private static Delegate cb_getZipCode;
           /// <summary>
           /// Parcelable entry-point caches, separate from ContactDetail's fields of the same names
           /// because each nested class has its own statics.
           /// </summary>
           private static Delegate cb_describeContents;
           private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

           /// <summary>
           /// DriverInfo's own member table, keyed by its JNI class name; every forwarded call in
           /// this class looks up its method ID here.
           /// </summary>
           static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo", typeof (DriverInfo));

           /// <summary>
           /// The ??= operator builds the delegate on the first call and returns the cached one
           /// afterwards, the same result as the longer if-null form used above.
           /// </summary>
           static Delegate GetDescribeContentsHandler () => cb_describeContents ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));

           /// <summary>
           /// The ! operator only silences the compiler's null warning; if no peer is found, the
           /// call throws a NullReferenceException.
           /// </summary>
           static int n_DescribeContents (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<DriverInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();

           [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
           public virtual unsafe int DescribeContents () => _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);

           /// <summary>
           /// Lazily builds and caches the writeToParcel delegate for DriverInfo.
           /// </summary>
           static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler () => cb_writeToParcel_Landroid_os_Parcel_I ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));

           /// <summary>
           /// Java-side entry: wraps the Parcel without ownership, casts the int flags to
           /// ParcelableWriteFlags and runs the managed WriteToParcel.
           /// </summary>
           static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1) => global::Java.Lang.Object.GetObject<DriverInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteToParcel (global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!, (global::Android.OS.ParcelableWriteFlags) native_p1);

           [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
           public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
           {
               // Builds the two JNI arguments on the stack and calls Java writeToParcel, following
               // the same steps as ContactDetail.WriteToParcel.
               try {
                   JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                   // A null Parcel is sent to Java as a null reference.
                   __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                   __args [1] = new JniArgumentValue ((int) p1);
                   _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
               } finally {
                   // Keeps the Parcel reachable until the Java call returns, even if that call
                   // throws.
                   global::System.GC.KeepAlive (p0);
               }
           }

       }

    }
}
