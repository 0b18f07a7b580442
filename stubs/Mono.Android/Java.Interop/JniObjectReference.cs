// Stand-in for Java.Interop.JniObjectReference: a handle of the stand-in VM (see JavaVM.cs).
using System;

namespace Java.Interop {
	public partial struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
	}
}
