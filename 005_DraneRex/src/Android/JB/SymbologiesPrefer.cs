/*
 * Exposes the static methods of the Java class android/jb/SymbologiesPrefer to .NET code on
 * Android through JNI. Each getter and setter takes an Android Context and an int and packs them
 * into a two-slot JniArgumentValue buffer. It then calls the matching Java static method through
 * the shared _members table, which finds the method by its name plus its JNI signature. Getters
 * hand back the Java int unchanged and setters return nothing. A managed instance can also be
 * created, which builds a Java object through its no-argument constructor, but no instance method
 * is bound here, so the static calls need no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB {
	/// <summary>
	/// Binds this type to the Java class android/jb/SymbologiesPrefer. DoNotGenerateAcw stops the
	/// build from emitting a Java wrapper class for it, so the named Java class must be present at
	/// run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("android/jb/SymbologiesPrefer", DoNotGenerateAcw=true)]
	public class SymbologiesPrefer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference and the method lookups for this class. Every call below
		/// goes through it using a "name.signature" key, so each key must match the Java
		/// declaration exactly or the lookup fails when that call is first made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/SymbologiesPrefer", typeof (SymbologiesPrefer));

		/// <summary>
		/// JNI handle of the Java class itself, read from _members. The new modifier hides the
		/// member of the same name that Java.Lang.Object has.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points Java.Lang.Object at this class's member table rather than its own, so inherited
		/// plumbing resolves against android/jb/SymbologiesPrefer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdClass and ThresholdType with an instance's actual
		/// type to tell whether the instance is a subclass of this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

				/// <summary>
				/// The .NET type recorded in _members, which is SymbologiesPrefer; it is the
				/// managed half of the threshold pair above.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SymbologiesPrefer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/constructor[@name='SymbologiesPrefer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SymbologiesPrefer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a Java
			// peer was already bound before this body ran, the constructor returns early and no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType() without running its constructor yet.
				// Using GetType() rather than this class means a .NET subclass gets its own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this wrapper. TransferLocalRef makes the wrapper
				// own the local reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object now bound to this wrapper.
				// SetHandle must run first so the object is already tied to this wrapper while the
				// constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCodabar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCodabar", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCodabar (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				// Two JNI argument slots on the stack: the Context handle first, then the int,
				// matching the order in (Landroid/content/Context;I).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes IntPtr.Zero, which Java receives as null. What happens
				// with a null Context is decided on the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// defaultValues is passed to Java unchanged as an int. For example,
				// GetCodabar(ctx, 0) sends 0.
				__args [1] = new JniArgumentValue (defaultValues);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCodabar.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				// Keeps the Context wrapper reachable until the Java call has returned. Without
				// this, the collector could finalize it and release the handle copied into __args
				// while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCode32' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCode32", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCode32 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Same argument layout as GetCodabar. Only the method name in the key differs, so
				// a typo here breaks getCode32 alone.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCode32.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCode39' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCode39", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCode39 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// getCode39 and getCode93 have keys that differ by a single digit. Swapping them
				// would compile and run but read the other method's result.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCode39.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCode93' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCode93", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCode93 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Returns whatever int getCode93 produces, with no range check on the .NET side.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCode93.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCodeAztec' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCodeAztec", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCodeAztec (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// The Java name getCodeAztec is used exactly as spelled, including its capitals.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCodeAztec.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCodeEan13' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCodeEan13", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCodeEan13 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// The C# name GetCodeEan13 only changes the first letter. The key must keep the
				// Java spelling getCodeEan13.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCodeEan13.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCodeGs1_databar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCodeGs1_databar", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCodeGs1_databar (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// The key keeps the underscore in getCodeGs1_databar, and so does the C# name,
				// which only capitalises the first letter.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCodeGs1_databar.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCodeInterleaved_2_of_5' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCodeInterleaved_2_of_5", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCodeInterleaved_2_of_5 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// getCodeInterleaved_2_of_5 keeps its underscores in both the key and the C# name.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCodeInterleaved_2_of_5.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='getCodeMatrix_2_of_5' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCodeMatrix_2_of_5", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetCodeMatrix_2_of_5 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Last getter. Like the others, it returns the Java int directly, with nothing
				// cached between calls.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getCodeMatrix_2_of_5.(Landroid/content/Context;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCodabar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCodabar", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCodabar (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// The trailing V marks a void Java method, so InvokeVoidMethod is used and nothing
				// is read back. The int sent to Java is defaultValues, the same parameter name the
				// getters use.
				_members.StaticMethods.InvokeVoidMethod ("setCodabar.(Landroid/content/Context;I)V", __args);
			} finally {
				// Runs even if the Java call throws, so the Context stays reachable for the whole
				// call in both outcomes.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCode32' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCode32", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCode32 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Pairs with GetCode32: the two keys share the Code32 suffix and the same argument
				// layout and differ only in the get or set prefix and the return letter.
				_members.StaticMethods.InvokeVoidMethod ("setCode32.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCode39' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCode39", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCode39 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Uses the same two-slot buffer as the getters; the buffer lives only for this
				// call because it is stack-allocated.
				_members.StaticMethods.InvokeVoidMethod ("setCode39.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCode93' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCode93", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCode93 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				_members.StaticMethods.InvokeVoidMethod ("setCode93.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCodeAztec' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCodeAztec", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCodeAztec (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Sends the Context handle and defaultValues to setCodeAztec; any Java exception
				// propagates to the caller.
				_members.StaticMethods.InvokeVoidMethod ("setCodeAztec.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCodeEan13' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCodeEan13", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCodeEan13 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Mirrors GetCodeEan13 with set in place of get and V in place of the final I.
				_members.StaticMethods.InvokeVoidMethod ("setCodeEan13.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCodeGs1_databar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCodeGs1_databar", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCodeGs1_databar (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// The underscore in setCodeGs1_databar must stay in the key to match the Java
				// name.
				_members.StaticMethods.InvokeVoidMethod ("setCodeGs1_databar.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCodeInterleaved_2_of_5' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCodeInterleaved_2_of_5", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCodeInterleaved_2_of_5 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Same pattern as the other setters; only the name in the key differs.
				_members.StaticMethods.InvokeVoidMethod ("setCodeInterleaved_2_of_5.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb']/class[@name='SymbologiesPrefer']/method[@name='setCodeMatrix_2_of_5' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCodeMatrix_2_of_5", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetCodeMatrix_2_of_5 (global::Android.Content.Context? context, int defaultValues)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultValues);
				// Last setter. Like every method here, it depends only on its arguments and
				// _members, not on any instance.
				_members.StaticMethods.InvokeVoidMethod ("setCodeMatrix_2_of_5.(Landroid/content/Context;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
