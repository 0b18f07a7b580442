// Stand-in for Android.Runtime.JValue: one JNI call argument (same layout as Java.Interop.JniArgumentValue).
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue {
		[FieldOffset (0)] JniArgumentValue v;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) { v = new JniArgumentValue (value); }
		public JValue (sbyte value) { v = new JniArgumentValue (value); }
		public JValue (char value) { v = new JniArgumentValue (value); }
		public JValue (short value) { v = new JniArgumentValue (value); }
		public JValue (int value) { v = new JniArgumentValue (value); }
		public JValue (long value) { v = new JniArgumentValue (value); }
		public JValue (float value) { v = new JniArgumentValue (value); }
		public JValue (double value) { v = new JniArgumentValue (value); }
		public JValue (IntPtr value) { v = new JniArgumentValue (value); }
		public JValue (IJavaObject? value) { v = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}
}
