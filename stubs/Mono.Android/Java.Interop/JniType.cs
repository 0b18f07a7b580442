// Stand-in for Java.Interop.JniType: a Java class of the stand-in VM; PeerReference is its class object.
using Java.Interop.StandIn;

namespace Java.Interop {
	public sealed partial class JniType {
		public JniType (string classname)
		{
			Name = classname;
		}

		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.GetClass (Name).Handle, JniObjectReferenceType.Global);
	}
}
