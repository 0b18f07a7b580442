// Stand-in for Java.Interop.JniObjectReferenceType.
namespace Java.Interop {
	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
	}
}
