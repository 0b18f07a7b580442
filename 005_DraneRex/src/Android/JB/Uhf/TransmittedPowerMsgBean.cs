/*
 * Binds a Java TransmittedPowerMsgBean and its inner class Antenna for managed code. The outer
 * type exposes the Java fields antennaList and status as properties that read and write the Java
 * object's fields directly. It also offers GetPower, which passes two Java bytes to getPower and
 * returns its int. Antenna mirrors an inner Java class: it is constructed against an outer
 * instance and exposes number, readPower, writePower and four byte fields. Its calculatePower can
 * be called from managed code or overridden by a managed subclass through the cached callback
 * delegate. Each class has its own static _members table, so the nested class's members resolve
 * against its own Java class.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Uhf
{
    [global::Android.Runtime.Register ("android/jb/uhf/TransmittedPowerMsgBean", DoNotGenerateAcw=true)]
    public class TransmittedPowerMsgBean : global::Java.Lang.Object {

        /// <summary>
        /// Each get builds a new managed JavaList wrapper over the java.util.List held in the
        /// field, handing it the field's local reference via TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register ("antennaList")]
        public IList AntennaList {
            get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("antennaList.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // Converts the managed list to a Java list local reference. Once the field holds
                // it, the local reference is deleted in finally, even if SetValue throws.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("antennaList.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The key joins the Java field name and its JNI type with a dot, so "status.I" is an int
        /// field named status; no Java getter or setter runs.
        /// </summary>
        [global::Android.Runtime.Register ("status")]
        public int Status {
            get { return _members.InstanceFields.GetInt32Value ("status.I", this); }
            set { _members.InstanceFields.SetValue ("status.I", this, value); }
        }

        /// <summary>
        /// Raw JNI handle of the outer Java class.
        /// </summary>
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class and the interop runtime the outer class's member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this reports the outer Java class and managed type to the
        /// Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says who owns the JNI reference afterwards.
        /// </summary>
        protected TransmittedPowerMsgBean (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by all outer instances and used for both field access and method calls.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/jb/uhf/TransmittedPowerMsgBean", typeof (TransmittedPowerMsgBean));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe TransmittedPowerMsgBean () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer already exists, so construction stops here.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // GetType() lets a managed subclass get its own Java class; SetHandle takes ownership
            // of the new local reference.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate through which Java calls into getPower on a managed subclass.
        /// </summary>
        static Delegate? cb_getPower_BB;
#pragma warning disable 0169
        static Delegate GetGetPower_BBHandler ()
        {
            if (cb_getPower_BB == null)
                cb_getPower_BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, int>) n_GetPower_BB);
            return cb_getPower_BB;
        }

        /// <summary>
        /// Java bytes arrive as sbyte because Java's byte is signed (-128 to 127); the managed
        /// GetPower, possibly an override, produces the result.
        /// </summary>
        static int n_GetPower_BB (IntPtr jnienv, IntPtr native__this, sbyte h, sbyte l)
        {
            global::Android.JB.Uhf.TransmittedPowerMsgBean __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.TransmittedPowerMsgBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetPower (h, l);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getPower with h and l as its two byte arguments, in that order, and returns
        /// the int Java computes.
        /// </summary>
        [global::Android.Runtime.Register ("getPower", "(BB)I", "GetGetPower_BBHandler")]
        public virtual unsafe int GetPower (sbyte h, sbyte l)
        {
            const string __id = "getPower.(BB)I";
            try {
                // Two stack slots, filled in the order of the (BB) signature: h first, then l.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (h);
                __args [1] = new JniArgumentValue (l);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Java names nested classes with $, so this peer binds the outer class name followed by
        /// $Antenna.
        /// </summary>
        [global::Android.Runtime.Register ("android/jb/uhf/TransmittedPowerMsgBean$Antenna", DoNotGenerateAcw=true)]
        public class Antenna : global::Java.Lang.Object {

            /// <summary>
            /// This property and the others below read and write Antenna's Java fields directly
            /// through the nested _members table; no Java code runs on get or set.
            /// </summary>
            [global::Android.Runtime.Register ("number")]
            public int Number {
                get { return _members.InstanceFields.GetInt32Value ("number.I", this); }
                set { _members.InstanceFields.SetValue ("number.I", this, value); }
            }

            [global::Android.Runtime.Register ("readPower")]
            public float ReadPower {
                get { return _members.InstanceFields.GetSingleValue ("readPower.F", this); }
                set { _members.InstanceFields.SetValue ("readPower.F", this, value); }
            }

            /// <summary>
            /// rH, rL, wH and wL are Java byte fields, so each holds a signed value from -128 to
            /// 127.
            /// </summary>
            [global::Android.Runtime.Register ("rH")]
            public sbyte RH {
                get { return _members.InstanceFields.GetSByteValue ("rH.B", this); }
                set { _members.InstanceFields.SetValue ("rH.B", this, value); }
            }

            [global::Android.Runtime.Register ("rL")]
            public sbyte RL {
                get { return _members.InstanceFields.GetSByteValue ("rL.B", this); }
                set { _members.InstanceFields.SetValue ("rL.B", this, value); }
            }

            [global::Android.Runtime.Register ("wH")]
            public sbyte WH {
                get { return _members.InstanceFields.GetSByteValue ("wH.B", this); }
                set { _members.InstanceFields.SetValue ("wH.B", this, value); }
            }

            [global::Android.Runtime.Register ("wL")]
            public sbyte WL {
                get { return _members.InstanceFields.GetSByteValue ("wL.B", this); }
                set { _members.InstanceFields.SetValue ("wL.B", this, value); }
            }

            [global::Android.Runtime.Register ("writePower")]
            public float WritePower {
                get { return _members.InstanceFields.GetSingleValue ("writePower.F", this); }
                set { _members.InstanceFields.SetValue ("writePower.F", this, value); }
            }

            /// <summary>
            /// Raw JNI handle of the $Antenna Java class.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base class the nested class's own member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
            }

            /// <summary>
            /// Reports the $Antenna Java class to the base; ThresholdType below reports the
            /// matching managed type.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Antenna reference; transfer says who owns it afterwards.
            /// </summary>
            protected Antenna (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Separate from the outer class's table. Inside Antenna this name hides the outer
            /// _members, so every member here resolves against the $Antenna class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/jb/uhf/TransmittedPowerMsgBean$Antenna", typeof (global::Android.JB.Uhf.TransmittedPowerMsgBean.Antenna));

            /// <summary>
            /// Antenna is bound as a non-static inner Java class, so its only constructor takes the
            /// enclosing TransmittedPowerMsgBean as its argument.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Landroid/jb/uhf/TransmittedPowerMsgBean;)V", "")]
            public unsafe Antenna (global::Android.JB.Uhf.TransmittedPowerMsgBean? __self) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Built from the declaring type's JNI name; when GetType() is Antenna itself, this
                // gives "(Landroid/jb/uhf/TransmittedPowerMsgBean;)V".
                string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
                if (Handle != global::System.IntPtr.Zero)
                    return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null outer instance is passed as a zero handle rather than dereferenced.
                    __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);

                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Only the outer object's raw handle went to Java, so the outer object is kept
                    // reachable until the constructor has finished.
                    global::System.GC.KeepAlive (__self);
                }
            }

            /// <summary>
            /// Created on first use and then cached for Java callbacks to calculatePower.
            /// </summary>
            static Delegate? cb_calculatePower;
#pragma warning disable 0169
            static Delegate GetCalculatePowerHandler ()
            {
                if (cb_calculatePower == null)
                    cb_calculatePower = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CalculatePower);
                return cb_calculatePower;
            }

            /// <summary>
            /// Java-to-managed entry that resolves the managed Antenna and runs CalculatePower, so
            /// a managed override handles Java's call.
            /// </summary>
            static void n_CalculatePower (IntPtr jnienv, IntPtr native__this)
            {
                global::Android.JB.Uhf.TransmittedPowerMsgBean.Antenna __this = global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.TransmittedPowerMsgBean.Antenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.CalculatePower ();
            }
#pragma warning restore 0169

            [global::Android.Runtime.Register ("calculatePower", "()V", "GetCalculatePowerHandler")]
            public virtual unsafe void CalculatePower ()
            {
                const string __id = "calculatePower.()V";
                try {
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
                } finally {
                }
            }
        }
    }
}
