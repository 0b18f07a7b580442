#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Barcode {
    [Android.Runtime.RegisterAttribute("android/jb/barcode/BarcodeUntil", DoNotGenerateAcw=true)]
    public class BarcodeUntil : Java.Lang.Object {
        static System.Delegate? cb_getScanDate;
        static System.Delegate? cb_setScanDate_Ljava_lang_String_;
        static System.Delegate? cb_getScanResult;
        static System.Delegate? cb_setScanResult_Ljava_lang_String_;

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected BarcodeUntil (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe BarcodeUntil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate GetGetScanDateHandler ()
        {
            if (cb_getScanDate == null)
                cb_getScanDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanDate);
            return cb_getScanDate;
        }

        static IntPtr n_GetScanDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeUntil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return Android.Runtime.JNIEnv.NewString (__this.ScanDate);
        }

        static Delegate GetSetScanDate_Ljava_lang_String_Handler ()
        {
            if (cb_setScanDate_Ljava_lang_String_ == null)
                cb_setScanDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanDate_Ljava_lang_String_);
            return cb_setScanDate_Ljava_lang_String_;
        }

        static void n_SetScanDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanDate)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeUntil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? scanDate = Android.Runtime.JNIEnv.GetString (native_scanDate, JniHandleOwnership.DoNotTransfer);
            __this.ScanDate = scanDate;
        }

        public virtual unsafe string? ScanDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeUntil']/method[@name='getScanDate' and count(parameter)=0]"
            [Android.Runtime.Register ("getScanDate", "()Ljava/lang/String;", "GetGetScanDateHandler")]
            get {
                const string __id = "getScanDate.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeUntil']/method[@name='setScanDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Android.Runtime.Register ("setScanDate", "(Ljava/lang/String;)V", "GetSetScanDate_Ljava_lang_String_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                __args [0] = new JniArgumentValue (native_value);
                const string __id = "setScanDate.(Ljava/lang/String;)V";
                try {
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate GetGetScanResultHandler ()
        {
            if (cb_getScanResult == null)
                cb_getScanResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanResult);
            return cb_getScanResult;
        }

        static IntPtr n_GetScanResult (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeUntil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return Android.Runtime.JNIEnv.NewString (__this.ScanResult);
        }

        static Delegate GetSetScanResult_Ljava_lang_String_Handler ()
        {
            if (cb_setScanResult_Ljava_lang_String_ == null)
                cb_setScanResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanResult_Ljava_lang_String_);
            return cb_setScanResult_Ljava_lang_String_;
        }

        static void n_SetScanResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanResult)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeUntil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? scanResult = Android.Runtime.JNIEnv.GetString (native_scanResult, JniHandleOwnership.DoNotTransfer);
            __this.ScanResult = scanResult;
        }

        public virtual unsafe string? ScanResult {
            // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeUntil']/method[@name='getScanResult' and count(parameter)=0]"
            [Android.Runtime.Register ("getScanResult", "()Ljava/lang/String;", "GetGetScanResultHandler")]
            get {
                const string __id = "getScanResult.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='BarcodeUntil']/method[@name='setScanResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Android.Runtime.Register ("setScanResult", "(Ljava/lang/String;)V", "GetSetScanResult_Ljava_lang_String_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                __args [0] = new JniArgumentValue (native_value);
                const string __id = "setScanResult.(Ljava/lang/String;)V";
                try {
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/barcode/BarcodeUntil", typeof (BarcodeUntil));
    }

    [Android.Runtime.RegisterAttribute("android/jb/barcode/CodeType", DoNotGenerateAcw=true)]
    public class CodeType : Java.Lang.Object {

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected CodeType (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe CodeType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='CodeType']/method[@name='getCodeTypeByAimId_3070' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Android.Runtime.Register ("getCodeTypeByAimId_3070", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
        public static unsafe string? GetCodeTypeByAimId_3070 (string? AimId, int lenght)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            var native_AimId = global::Android.Runtime.JNIEnv.NewString (AimId);
            __args [0] = new JniArgumentValue (native_AimId);
            __args [1] = new JniArgumentValue (lenght);
            const string __id = "getCodeTypeByAimId_3070.(Ljava/lang/String;I)Ljava/lang/String;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_AimId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='CodeType']/method[@name='getCodeTypeByAimId_4313' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Android.Runtime.Register ("getCodeTypeByAimId_4313", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? GetCodeTypeByAimId_4313 (string? AimId)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            var native_AimId = global::Android.Runtime.JNIEnv.NewString (AimId);
            __args [0] = new JniArgumentValue (native_AimId);
            const string __id = "getCodeTypeByAimId_4313.(Ljava/lang/String;)Ljava/lang/String;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_AimId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='CodeType']/method[@name='getHonyWellType' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Android.Runtime.Register ("getHonyWellType", "(B)Ljava/lang/String;", "")]
        public static unsafe string? GetHonyWellType (sbyte typeNum)
        {
            const string __id = "getHonyWellType.(B)Ljava/lang/String;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new JniArgumentValue (typeNum);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='CodeType']/method[@name='getNewLandCodeType_3070' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Android.Runtime.Register ("getNewLandCodeType_3070", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? GetNewLandCodeType_3070 (string? newLandCodeType2)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            var native_newLandCodeType2 = global::Android.Runtime.JNIEnv.NewString (newLandCodeType2);
            __args [0] = new JniArgumentValue (native_newLandCodeType2);
            const string __id = "getNewLandCodeType_3070.(Ljava/lang/String;)Ljava/lang/String;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newLandCodeType2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='CodeType']/method[@name='getNewLandCodeType_3095' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Android.Runtime.Register ("getNewLandCodeType_3095", "(B)Ljava/lang/String;", "")]
        public static unsafe string? GetNewLandCodeType_3095 (sbyte newLandCodeType2)
        {
            const string __id = "getNewLandCodeType_3095.(B)Ljava/lang/String;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new JniArgumentValue (newLandCodeType2);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='CodeType']/method[@name='getXunbaoType' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Android.Runtime.Register ("getXunbaoType", "(B)Ljava/lang/String;", "")]
        public static unsafe string? GetXunbaoType (sbyte typeNum)
        {
            const string __id = "getXunbaoType.(B)Ljava/lang/String;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new JniArgumentValue (typeNum);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/barcode/CodeType", typeof (CodeType));
    }

    [Android.Runtime.RegisterAttribute("android/jb/barcode/ResourceUtil", DoNotGenerateAcw=true)]
    public class ResourceUtil : Java.Lang.Object {

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected ResourceUtil (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ResourceUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='ResourceUtil']/method[@name='getDrawableResIDByName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Android.Runtime.Register ("getDrawableResIDByName", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int GetDrawableResIDByName (global::Android.Content.Context? context, string? name)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (native_name);
            const string __id = "getDrawableResIDByName.(Landroid/content/Context;Ljava/lang/String;)I";
            try {
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='ResourceUtil']/method[@name='getIdResIDByName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Android.Runtime.Register ("getIdResIDByName", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int GetIdResIDByName (global::Android.Content.Context? context, string? name)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (native_name);
            const string __id = "getIdResIDByName.(Landroid/content/Context;Ljava/lang/String;)I";
            try {
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='ResourceUtil']/method[@name='getLayoutResIDByName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Android.Runtime.Register ("getLayoutResIDByName", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int GetLayoutResIDByName (global::Android.Content.Context? context, string? name)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (native_name);
            const string __id = "getLayoutResIDByName.(Landroid/content/Context;Ljava/lang/String;)I";
            try {
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='ResourceUtil']/method[@name='getRawResIDByName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Android.Runtime.Register ("getRawResIDByName", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int GetRawResIDByName (global::Android.Content.Context? context, string? name)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (native_name);
            const string __id = "getRawResIDByName.(Landroid/content/Context;Ljava/lang/String;)I";
            try {
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.jb.barcode']/class[@name='ResourceUtil']/method[@name='getStringResIDByName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Android.Runtime.Register ("getStringResIDByName", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int GetStringResIDByName (global::Android.Content.Context? context, string? name)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (native_name);
            const string __id = "getStringResIDByName.(Landroid/content/Context;Ljava/lang/String;)I";
            try {
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (context);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/barcode/ResourceUtil", typeof (ResourceUtil));
    }
}
#pragma warning restore 1591
